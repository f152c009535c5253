/*
 * Holds one field entry in a customized layout, linking a field ID to a layout ID with its text.
 * Order is a string, so sorting it as text puts "10" before "2" unless it is parsed first.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example")]
    public class CustomizedLayout : BaseEntity
    {
        [DataMember]
        public int FieldID { get; set; } // PELTANIXFields.FieldID

        [DataMember]
        public int LayoutID { get; set; } 

        [DataMember]
        public string Text { get; set; } 

        [DataMember]
        public string Order { get; set; } 

        [DataMember]
        public string IsActive { get; set; } // boolean 
    }
}
