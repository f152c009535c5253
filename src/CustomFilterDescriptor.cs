/*
 * Models one node of a filter tree. A node can hold a single condition through its paired entity,
 * operator, value and text fields, and its Filters list holds child nodes of the same type, so
 * groups nest to any depth. The paired members carry a first and a second operand side by side.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{ 
    [DataContract(Namespace = "http://www.contracts.example")]
    public class CustomFilterDescriptor
    {
        /// <summary>
        /// Only Filters, Value1 and Value2 get defaults here, and every other reference member,
        /// CustomDate included, starts null. DataContractSerializer does not run constructors, so a
        /// deserialized node whose payload omits these members can still hold null in them.
        /// </summary>
        public CustomFilterDescriptor()
        {
            Filters = new List<CustomFilterDescriptor>();
            Value1 = string.Empty;
            Value2 = string.Empty;
        }

        [DataMember]
        public string ParentEntityID { get; set; } 

        [DataMember]
        public string EntityID { get; set; } 

        [DataMember]
        public string OperatorID { get; set; } 

        [DataMember]
        public string OperatorName { get; set; }

        [DataMember]
        public string Value1 { get; set; }

        [DataMember]
        public string Value2 { get; set; }

        [DataMember]
        public string Text1 { get; set; }

        [DataMember]
        public string Text2 { get; set; }

        [DataMember]
        public string ConditionEntityID1 { get; set; }

        [DataMember]
        public string ConditionParentEntityID1 { get; set; }

        [DataMember]
        public string ConditionParentEntityID2 { get; set; }

        [DataMember]
        public string ConditionEntityID2 { get; set; }

        /// <summary>
        /// These three flags are nullable, so each has an unset state distinct from false.
        /// </summary>
        [DataMember]
        public bool? IsParent1 { get; set; }

        [DataMember]
        public bool? IsParent2 { get; set; }

        [DataMember]
        public bool? IsPartOfExists { get; set; }
         
        [DataMember]
        public CustomFilterDate CustomDate { get; set; }

        [DataMember]
        public string Logic { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        [DataMember]
        public string OperatorType { get; set; }
        /// <summary>
        /// Professional legacy or Professional Archive
        /// </summary>
        [DataMember]
        public string ConditionTypeID { get; set; }

        /// <summary>
        /// For Professional Legacy 
        /// Value1
        /// </summary>
        [DataMember]
        public string ConditionEntityText1 { get; set; }
        /// <summary>
        /// For Professional Legacy 
        /// Value2
        /// </summary>
        [DataMember]
        public string ConditionEntityText2 { get; set; }

        /// <summary>
        /// The child nodes make this type recursive, so code that walks the tree must recurse. Any
        /// list may be empty, or null after deserialization.
        /// </summary>
        [DataMember]
        public List<CustomFilterDescriptor> Filters { get; set; }
    }
}
