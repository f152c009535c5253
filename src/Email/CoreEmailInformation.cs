/*
 * Defines the data-contract shapes used to send and log email. MailMessageInfo describes an
 * outgoing message with its recipient collections, embedded images, attachments and
 * ApplicationInformation. EmailLogInformation is a flat record of the same message, with
 * addresses, attachments and priority held as strings. Every type shares one contract namespace,
 * so both ends of a service call must use that namespace for the contracts to match. The only
 * behaviour here is the MailMessageInfo constructor, which pre-creates its lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace PELTANIX.VUE.Common.Entities.Email
{
    /// <summary>
    /// A flattened log record of one message: recipient lists, priority and attachments are plain
    /// strings, and EntityID through CategoryType repeat the five members of
    /// ApplicationInformation.
    /// </summary>
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public class EmailLogInformation
    {
        [DataMember]
        public int EmailLogID { get; set; }

        [DataMember]
        public string TrackingLevel { get; set; }

        [DataMember]
        public string FromAddress { get; set; }
        
        [DataMember]
        public string ToAddresses { get; set; }

        [DataMember]
        public string BCCAddresses { get; set; }

        [DataMember]
        public string CCAddresses { get; set; }
        
        [DataMember]
        public string MailSubject { get; set; }
        
        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public bool IsBodyHtml { get; set; }

        [DataMember]
        public string MailPriority { get; set; }

        [DataMember]
        public string Attachments { get; set; }

        [DataMember]
        public bool ContainsEmbeddedImages { get; set; }

        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string CategoryType { get; set; }

        [DataMember]
        public DateTime InsertedOn { get; set; }

        [DataMember]
        public string InsertedBy { get; set; }

        [DataMember]
        public string RepliesTo { get; set; }
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public class ApplicationInformation
    {
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public int EntityTypeID { get; set; }

        [DataMember]
        public string ApplicationName { get; set; }

        [DataMember]
        public string AdditionalInfo { get; set; }

        [DataMember]
        public string CategoryType { get; set; }
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public class MailAddress
    {
        [DataMember]
        public string Address { get; set; }

        [DataMember]
        public string DisplayName { get; set; }
    }

    /// <summary>
    /// Declared as a named collection contract, so it serializes as a plain sequence of MailAddress
    /// items under the shared namespace rather than as a generic List.
    /// </summary>
    [CollectionDataContract(Namespace = "http://www.datacontracts.example")]
    public class MailAddressCollection : List<MailAddress>
    {
    }

    /// <summary>
    /// Carries both a file path and a base64 text field, and nothing in this type enforces which
    /// one is filled.
    /// </summary>
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public class ImageInformation
    {
        [DataMember]
        public string ContentID { get; set; }

        [DataMember]
        public string FullImagePath { get; set; }

        [DataMember]
        public string ImageBase64EncodedString { get; set; }
    }

    /// <summary>
    /// Like ImageInformation, it may carry a file path, raw bytes in Content, or both, and
    /// ContentFileName is set independently of FullFilePath.
    /// </summary>
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public class EmailAttachment
    {
        [DataMember]
        public string FullFilePath { get; set; }

        [DataMember]
        public string ContentFileName { get; set; }

        [DataMember]
        public byte[] Content { get; set; }
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public class MailMessageInfo
    {
        /// <summary>
        /// Pre-creates every list and AppInfo so callers can add recipients or attachments without
        /// null checks, while From stays null. DataContractSerializer does not run constructors
        /// when deserializing, so members missing from an incoming message still arrive as null.
        /// </summary>
        public MailMessageInfo()
        {
            To = new MailAddressCollection();
            CC = new MailAddressCollection();
            BCC = new MailAddressCollection();
            ImagesInEmail = new List<ImageInformation>();
            MailAttachments = new List<EmailAttachment>();
            AppInfo = new ApplicationInformation();
            ReplyToList = new List<string>();
        }
        [DataMember]
        public MailAddressCollection To { get; set; }

        [DataMember]
        public MailAddressCollection CC { get; set; }

        [DataMember]
        public MailAddressCollection BCC { get; set; }

        [DataMember]
        public MailAddress From { get; set; }

        [DataMember]
        public string Subject { get; set; }

        [DataMember]
        public string Body { get; set; }

        [DataMember]
        public MailPriority Priority { get; set; }

        [DataMember]
        public bool IsBodyHtml { get; set; }

        [DataMember]
        public List<ImageInformation> ImagesInEmail { get; set; }

        [DataMember]
        public List<EmailAttachment> MailAttachments { get; set; }

        [DataMember]
        public EmailDBLogLevel LogMessageDetails { get; set; }

        [DataMember]
        public ApplicationInformation AppInfo { get; set; }
        /// <summary>
        /// ReplyToList holds bare strings, unlike To, CC and BCC, so reply addresses carry no
        /// display name.
        /// </summary>
        [DataMember]
        public List<string> ReplyToList{ get; set; }
    }
}
