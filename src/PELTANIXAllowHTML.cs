/*
 * A marker attribute with no members or AttributeUsage, so it may be applied to any target.
 */
using System;

namespace PELTANIX.VUE.Common.Entities
{
    public class PELTANIXAllowHTML : Attribute
    {
        public PELTANIXAllowHTML()
        {
        }
    }
}
