/*
 * Holds shared enums for transaction state, serializer choice, validation severity, UDPanel
 * settings and selection; most carry data-contract attributes, and TransactionControlType also
 * carries XML mappings.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Only Validation is numbered; the rest follow as 1 to 5, so inserting a member shifts every
    /// later value.
    /// </summary>
    public enum TransactionStatus
    {
        Validation = 0,
        DocumentsComments,
        ApprovalCompleted,
        ApprovalNotRequired,
        ApprovalRequired,
        Exception
    }

    public enum SerializerType
    {
        DataContractSerializer = 0,
        XmlSerializer = 1,
        NetDataContractSerializer = 2
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    [Serializable]
    public enum Severity
    {
        /// <summary>
        /// None is 0, so default(Severity) is None.
        /// </summary>
        [EnumMember]
        None = 0,
        [EnumMember]
        Warning,
        [EnumMember]
        Error
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    [Serializable]
    public enum UDPanelMode
    {
        /// <summary>
        /// NONE has no explicit value and takes 0, directly below EDIT = 1 and READONLY = 2.
        /// </summary>
        [EnumMember]
        NONE,
        [EnumMember]
        EDIT = 1,
        [EnumMember]
        READONLY = 2
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    [Serializable]
    public enum UDPanelRight
    {
        /// <summary>
        /// VIEW is 0, so an unset UDPanelRight reads as VIEW.
        /// </summary>
        [EnumMember]
        VIEW,
        [EnumMember]
        EDIT
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    [Serializable]
    public enum UDPanelDisplayMode
    {
        [EnumMember]
        PANEL = 0,
        [EnumMember]
        POPUP = 1
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum TransactionControlType
    {
        /// <summary>
        /// XmlEnum makes XmlSerializer write the digit, for example Document as "1", while
        /// DataContractSerializer still writes the member name.
        /// </summary>
        [XmlEnum("0")]
        [EnumMember]
        None = 0,
        [XmlEnum("1")]
        [EnumMember]
        Document = 1,
        [XmlEnum("2")]
        [EnumMember]
        Comments = 2,
        [XmlEnum("3")]
        [EnumMember]
        DocumentOrComment = 3,
        [XmlEnum("4")]
        [EnumMember]
        DocumentAndComment = 4

    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum SelectionMode
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Single = 1,
        [EnumMember]
        Multiple = 2
    }

}
