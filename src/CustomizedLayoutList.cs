/*
 * Groups layout entries under a category and subcategory, along with their IDs, names, a category
 * type and a mode, serialized as a data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example")]
    public class CustomizedLayoutList : BaseEntity
    {
        /// <summary>
        /// LayoutItems starts empty so entries can be added at once. DataContractSerializer does
        /// not run this constructor, so a deserialized object lacking the member leaves it null.
        /// </summary>
        public CustomizedLayoutList()
        {
            LayoutItems = new List<CustomizedLayout>(); 
        }


        [DataMember]
        public int CatID { get; set; } 

        [DataMember]
        public int SubCatID { get; set; }

        [DataMember]
        public string CatName { get; set; } 

        [DataMember]
        public string SubCatName { get; set; } 

        [DataMember]
        public string CatType { get; set; } 

        [DataMember]
        public string Mode { get; set; } 

        [DataMember]
        public List<CustomizedLayout> LayoutItems { get; set; } 
    }
}
