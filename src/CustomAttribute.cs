/*
 * Defines an attribute for classes and properties that holds a display name and a display value.
 * Both values start as empty strings, and the constructors set them.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example")]
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class CustomAttribute : Attribute
    {
        private string _displayName = string.Empty;
        private string _dispalyValue = string.Empty;

        /// <summary>
        /// Leaves both values as the empty strings from the field initializers.
        /// </summary>
        public CustomAttribute()
        { }

        public CustomAttribute(string DisplayName)
        {
            // The chained assignment copies one argument into both properties, so new
            // CustomAttribute("Total") gives DisplayName "Total" and DisplayValue "Total".
            this.DisplayName = DisplayValue = DisplayName;
        }

        public CustomAttribute(string DisplayName, string DisplayValue)
        {
            this.DisplayName = DisplayName;
            this.DisplayValue = DisplayValue;
        }

        [DataMember]
        public string DisplayName
        {
            get
            {
                return _displayName;
            }
            set
            {
                _displayName = value;
            }
        }

        [DataMember]
        public string DisplayValue
        {
            get
            {
                return _dispalyValue;
            }
            set
            {
                _dispalyValue = value;
            }
        }
    }
}
