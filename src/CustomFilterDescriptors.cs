/*
 * Forms the top-level filter group. Its constructor sets Logic to "and" and Filters to an empty
 * list, and CustomFilterInfo creates one for its Filter.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class CustomFilterDescriptors
    {
        public CustomFilterDescriptors()
        {
            Logic = "and";
            Filters = new List<CustomFilterDescriptor>();
        }

        [DataMember]
        public string Logic { get; set; }
        [DataMember]
        public List<CustomFilterDescriptor> Filters { get; set; }

    }
}
