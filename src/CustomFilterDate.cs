using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class CustomFilterDate
    { 
        /// <summary>
        /// between, equalto, lessthan, etc
        /// </summary>
        [DataMember]
        public string Condition { get; set; }

        /// <summary>
        /// Month, Year, Day,
        /// </summary>
        [DataMember]
        public string Criteria { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
