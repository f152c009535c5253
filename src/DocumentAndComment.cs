/*
 * Describes one document or comment entry as a data contract: identifiers for the stored document
 * and note, the upload control's setup (type, target action and controller, required flag, allowed
 * extensions, size limits, list and multi-file options) and the details of a chosen file.
 * Instances sit in TransactionDocumentsAndComments.DocumentsAndComments, which BaseEntity exposes
 * as FilesAndComments.
 */
using Newtonsoft.Json;
using System;
using System.Runtime.Serialization;
using System.Web;

namespace PELTANIX.VUE.Common.Entities
{ 
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class  DocumentAndComment
        {
        [DataMember]
        public string GUID { get; set; }
        [DataMember]
        public int DocumentID { get; set; }
        [DataMember]
        public int NotesID { get; set; }
        [DataMember]
        public string DisplayText { get; set; }
        
        [DataMember]
        public TransactionControlType ControlType { get; set; }
        [DataMember]
        public string Action { get; set; }
        [DataMember]
        public string Controller { get; set; }
        [DataMember]
        public bool IsRequired { get; set; }
        [DataMember]
        public string FilePath { get; set; }
        [DataMember]
        public string AllowedFileExtensions { get; set; }
        /// <summary>
        /// Plain ints; nothing here checks that the minimum stays below the maximum or that
        /// FileSize lies between them.
        /// </summary>
        [DataMember]
        public int MaxFileSize { get; set; }
        [DataMember]
        public int MinFileSize { get; set; }
        [DataMember]
        public bool ShowFileList { get; set; }
        [DataMember]
        public bool AllowMultipleFilesToBeUpload { get; set; }
        [DataMember]
        public string FileName { get; set; }
        [DataMember]
        public string FileUniqueName { get; set; }
        [DataMember]
        public string Description { get; set; }
        [DataMember]
        public string DocumentName { get; set; }
        [DataMember]
        public string FileNameExtension { get; set; }
        [DataMember]
        public int FileSize { get; set; }
        /// <summary>
        /// Nullable, so unlike the other bool fields it can stay unset (null) rather than default
        /// to false.
        /// </summary>
        [DataMember]
        public bool? IsEnabled { get; set; }
    }
}
