/*
 * Describes one validation rule for an entity property, with its expression, error message,
 * bounds, comparison setting and attached database rules. It is serialized under the contract name
 * EntityRule, not the class name, so data contract consumers see EntityRule.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Name = "EntityRule", Namespace = "http://www.contracts.example")]
    public class BusinessRule : BaseEntity
    {
        [DataMember]
        public int EntityRuleID { get; set; }

        [DataMember]
        public string Entity { get; set; } 

        [DataMember]
        public string PropertyName { get; set; } 

        [DataMember]
        public int? ExpressionID { get; set; } 

        [DataMember]
        public string ExpressionValue { get; set; } 

        [DataMember]
        public string ErrorMessage { get; set; } 

        /// <summary>
        /// Both bounds are strings, so any numeric or date comparison needs the caller to parse
        /// them first.
        /// </summary>
        [DataMember]
        public string MinValue { get; set; } 

        [DataMember]
        public string MaxValue { get; set; } 

        [DataMember]
        public string CompareEnum { get; set; } 

        /// <summary>
        /// No constructor sets this list, so it is null until a caller assigns it.
        /// </summary>
        [DataMember]
        public List<CustomDBRule> CustomDBRuleList { get; set; } 
    }
}
