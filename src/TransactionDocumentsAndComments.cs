/*
 * Groups a list of DocumentAndComment entries with the context they belong to: a title, category
 * and subcategory, the owning entity's ID and type, a file path, and outcome and requirement
 * identifiers. BaseEntity carries one of these in its FilesAndComments member.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Web;

namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class TransactionDocumentsAndComments
    {
        [DataMember]
        public string GUID { get; set; }
        [DataMember]
        public string Title { get; set; }
        [DataMember]
        public string Category { get; set; }
        [DataMember]
        public string SubCategory { get; set; }
        [DataMember]
        public string EntityID { get; set; }
        [DataMember]
        public string EntityTypeID { get; set; }
        [DataMember]
        public string FilePath { get; set; }

        /// <summary>
        /// No constructor creates this list, so it is null until assigned or deserialized with a
        /// value.
        /// </summary>
        [DataMember]
        public List<DocumentAndComment> DocumentsAndComments { get; set; }
        [DataMember]
        public string JSFunctionForFilesAndComments { get; set; }
        [DataMember]
        public int OutcomeTypeID { get; set; }
        [DataMember]
        public int RequirementTransactionID { get; set; }
        [DataMember]
        public int RequirementID { get; set; }
        [DataMember]
        public string OutcomeType { get; set; }
        [DataMember]
        public string ValidationMessage { get; set; }
    }
}
