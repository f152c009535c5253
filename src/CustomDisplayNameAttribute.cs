/*
 * Subclasses DisplayNameAttribute so the given resource key becomes the display name. The override
 * returns the base value unchanged, so DisplayName yields the key string itself.
 */
using System.ComponentModel;

namespace PELTANIX.VUE.Common.Entities
{
    public class CustomDisplayNameAttribute : DisplayNameAttribute
    {
        private readonly string resourceKey;

        public CustomDisplayNameAttribute(string resourceKey)
            : base(resourceKey)
        {
            this.resourceKey = resourceKey;
        }

        public override string DisplayName
        {
            get
            {
                return base.DisplayName;
            }
        }
    }
}
