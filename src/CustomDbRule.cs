/*
 * Holds one named database rule with its error message and a selection flag, as a data contract
 * that BusinessRule lists in CustomDBRuleList.
 */
using System;
using System.Runtime.Serialization; 

namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Name = "CustomDBRule", Namespace = "http://www.contracts.example")]
    public class CustomDBRule
    {
        [DataMember]
        public int CustomDBRuleMasterID { get; set; } 

        [DataMember]
        public string RuleName { get; set; } 

        [DataMember]
        public string ErrorMessage { get; set; } 

        [DataMember]
        public bool IsSelected { get; set; } 
    }
}
