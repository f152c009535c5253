using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Entity class that represents the accordian that holds a series of controls in genric fashion with black box approach (SQL tables had created at runtim)
    /// FieldValues is the collection that holds controls that belong to an Accordian
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class UDField : BaseEntity
    {
        /// <summary>
        /// property for UDFieldID which is the ID is unique and represents the Accordian
        /// </summary>
        [DataMember]
        public string UDFieldID { get; set; }
        /// <summary>
        /// property for EntityID that represent the instance of which enitity it belons to for whcih Accordian is created
        /// </summary>
        [DataMember]
        public string EntityID { get; set; }
        /// <summary>
        /// property for EntityTypeID that represents the defination of the entity i.e.,Why this accordian created?
        /// </summary>
        [DataMember]
        public string EntityTypeID { get; set; }
        /// <summary>
        /// property for SubCategoryLayoutID that represents where the control needs to be displayed in accordian
        /// </summary>
        [DataMember]
        public string SubCategoryLayoutID { get; set; }
        /// <summary>
        /// property for Category
        /// </summary>
        [DataMember]
        public string Category { get; set; }
        /// <summary>
        /// property for SubCategory
        /// </summary>
        [DataMember]
        public string SubCategory { get; set; }
        /// <summary>
        /// property that represent a control collection
        /// </summary>
        [DataMember]
        public List<UDFieldValue> FieldValues { get; set; }
        public UDField()
        {
            FieldValues = new List<UDFieldValue>();
        }
    }
    /// <summary>
    /// Entity class that represents the control that holds the value on screen
    /// </summary>
    public class UDFieldValue
    {
        /// <summary>
        /// property Value that represent the value control holds
        /// </summary>
        [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// property that represent the name of the control
        /// </summary>
        [DataMember]
        public string ElementName { get; set; }
    }
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
    public class UDFieldAttribute : Attribute
    {        
        public UDFieldAttribute()
            : base()
        {
        }

        public UDFieldAttribute(string fieldName)
            : base()
        {
            FieldName = fieldName;
        }
        [DataMember]
        public string FieldName { get; set; }
    }
}
