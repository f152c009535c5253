namespace PELTANIX.VUE.Common.Entities
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Model for DocumentSubmission Entity
    /// </summary>
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class RequestDocument
    {
        #region CLASS CONSTRUCTOR

        /// <summary>
        /// Class Constructor
        /// </summary>
        public RequestDocument() { }
        /// <summary>
        /// Returns the Document ID 
        /// </summary>
        [DataMember]
        public int DocumentID { get; set; }
        /// <summary>
        /// Returns the Document Action
        /// </summary>
        [DataMember]
        public string ActionKey { get; set; }
        /// <summary>
        /// Returns the Document Status
        /// </summary>
        [DataMember]
        public DocumentStatus DocumentStatus { get; set; }
        /// <summary>
        /// Returns the File Display Text
        /// </summary>
        [DataMember]
        public string FileDisplayText { get; set; }
        /// <summary>
        /// Returns the File Name
        /// </summary>
        [DataMember]
        public string FileName { get; set; }
        /// <summary>
        /// Returns the Original File Name
        /// </summary>
        [DataMember]
        public string OriginalFileName { get; set; }
        /// <summary>
        /// Get/Set Comments for the Transaction Document
        /// </summary>
        [DataMember]
        public string Comments { get; set; }
        /// <summary>
        /// Get/Set Logic for the Transaction Document
        /// </summary>
        [DataMember]
        public string Logic { get; set; }
        /// <summary>
        /// Gets / Sets Effective Date From for the Transaction Document
        /// </summary>
        [DataMember]
        public DateTime? EffectiveDateFrom { get; set; }
        /// <summary>
        /// Gets / Sets Effective Date To for the Transaction Document
        /// </summary>
        [DataMember]
        public DateTime? EffectiveDateTo { get; set; }

        #endregion //class constructor
    }
}
