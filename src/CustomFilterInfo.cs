/*
 * Describes a saved filter: its owning entity, type and subcategory IDs, name, key, condition
 * strings and templates, JSON data, table and field lists, XML criteria and a structured
 * descriptor tree. The constructor creates an empty descriptor group so Filter is usable at once.
 */
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    [DataContract(Namespace = "http://www.contracts.example")]
    public class CustomFilterInfo : BaseEntity
    {
        #region Data Contract Properties
        [DataMember]
        public int? EntityID { get; set; } 

        [DataMember]
        public int? EntityTypeID { get; set; } 

        [DataMember]
        public int? SubCategoryID { get; set; } 

        [DataMember]
        public string FilterName { get; set; } 

        [DataMember]
        public string FilterKey { get; set; } 

        [DataMember]
        public string Description { get; set; } 

        [DataMember]
        public string ActualCondition { get; set; }

        [DataMember]
        public string ActualConditionTemplate { get; set; } 

        [DataMember]
        public string DisplayCondition { get; set; } 

        /// <summary>
        /// These three flags are bytes, not bools, so callers test them numerically; this class
        /// does not limit them to 0 and 1.
        /// </summary>
        [DataMember]
        public byte IsDefault { get; set; } 

        [DataMember]
        public byte IsGlobal { get; set; }  

        [DataMember]
        public byte IsActive { get; set; }  

        [DataMember]
        public string JsonFilterData { get; set; }
 
        [DataMember]
        public string JsonFilterDataTemplate { get; set; } 

        [DataMember]
        public string FilterTables { get; set; } 

        [DataMember]
        public string FilterFields { get; set; }

        /// <summary>
        /// The structured form sits alongside the string forms, and nothing in this class keeps it
        /// in step with JsonFilterData or ActualCondition.
        /// </summary>
        [DataMember]
        public CustomFilterDescriptors Filter { get; set; } 

        /// <summary>
        /// ConditionBuilderCriteriaDataXML
        /// </summary>
        [DataMember]
        public string ConditionBuilderCriteriaDataXML { get; set; }
        #endregion 

        /// <summary>
        /// DataContractSerializer skips constructors, so a deserialized instance whose payload
        /// lacks Filter keeps it null.
        /// </summary>
        public CustomFilterInfo()
        {
            Filter = new CustomFilterDescriptors();
        } 
    }
}
