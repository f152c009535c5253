/*
 * Declares the shared enumerations used across entities and services. Most carry DataContract and
 * EnumMember so DataContractSerializer can send them. Several also give each member an XmlEnum
 * name equal to its number, so XmlSerializer writes digits instead of member names. StringValue
 * attributes attach a text value to members.
 */
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using PELTANIX.Common.Extensions;


namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum DisplayLevel
    {
        [EnumMember]
        TwoLevel,
        [EnumMember]
        Multiple
    }

    [Serializable]
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum DataMode
    {
        [EnumMember]
        Default,
        [EnumMember]
        Value,
        [EnumMember]
        Text
    }

    [Serializable]
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum DisplayType
    {
        [EnumMember]
        Key,
        [EnumMember]
        Value
    }

    [Serializable]
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum MessageType
    {
        /// <summary>
        /// Values are 0 or powers of two from 2 to 32, and each XmlEnum name is the same number, so
        /// Warning is written as 4 in XML and a zero-initialized field reads as UnDefined.
        /// </summary>
        [XmlEnum(Name = "0"),EnumMember, StringValue("UnDefined")]
        UnDefined = 0,
        [XmlEnum(Name = "2"),EnumMember, StringValue("Error")]
        Error = 2,
        [XmlEnum(Name = "4"),EnumMember, StringValue("Warning")]
        Warning = 4,
        [XmlEnum(Name = "8"),EnumMember, StringValue("Validation")]
        Validation = 8,
        [XmlEnum(Name = "16"),EnumMember, StringValue("Information")]
        Information = 16,
        [XmlEnum(Name = "32"),EnumMember, StringValue("UploadDocument")]
        UploadDocument = 32
    }

    /// <summary>
    /// Use to set EntityState Flag at the entity.  Default is 2 (unchanged).  Any change should result in
    /// it either being a 4 or a 8.  
    /// </summary>
    [Serializable]
    [DataContract(Namespace="http://www.datacontracts.example")]
    public enum EntityState
    {
        /// <summary>
        /// XmlEnum names repeat the numeric values, so Modified appears as 8 in XML rather than as
        /// its name; keep the name and number in step when adding a member.
        /// </summary>
        [XmlEnum(Name = "0"), EnumMember, StringValue("UnDefined")] 
        UnDefined = 0,
        [XmlEnum(Name ="2"), EnumMember, StringValue("Unchanged")]
        Unchanged = 2,
        [XmlEnum(Name = "4"), EnumMember, StringValue("Added")]
        Added = 4,
        [XmlEnum(Name = "8"), EnumMember, StringValue("Modified")]
        Modified = 8,
        [XmlEnum(Name = "16"), EnumMember, StringValue("Deleted")]
        Deleted = 16
    }

    [Serializable]
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum EntityMode
    {
        [EnumMember]
        View,
        [EnumMember]
        Edit,
        [EnumMember]
        Create,
        [EnumMember]
        Delete,
        [EnumMember]
        CreateOnly
    }

    /// <summary>
    /// Members are declared out of numeric order: Invalid through Comments take the implicit values
    /// 0 to 3, All is explicitly 4 and DocumentsOrComments is 5, and each XmlEnum name matches
    /// those numbers.
    /// </summary>
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum DocumentStatus
    {
        [XmlEnum(Name = "0"), EnumMember]
        Invalid,
        [XmlEnum(Name = "1"), EnumMember]
        None,
        [XmlEnum(Name = "2"), EnumMember]
        Document,
        [XmlEnum(Name = "3"), EnumMember]
        Comments,
        [XmlEnum(Name = "5"), EnumMember]
        DocumentsOrComments = 5,
        [XmlEnum(Name = "4"), EnumMember]
        All = 4
    }

    [Serializable]
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum ResponseCode
    {
        /// <summary>
        /// Success is 0, so an unset ResponseCode field reads as Success.
        /// </summary>
        [XmlEnum(Name = "0"), EnumMember]
        Success,
        [XmlEnum(Name = "1"), EnumMember]
        Failure
    }

    public enum ExportType
    {
        SMARTVUE,
        REPORT
    }

    public enum ExportJobStatus
    {
        /// <summary>
        /// NONE is 0 and is the value of any job status that was never assigned.
        /// </summary>
        NONE,
        NEW,
        PROCESSING,
        COMPLETED,
        FAILED,
        DOWNLOADED,
        DELETED
    }

    public enum CategoryType
    {
        [StringValue("Default")]
        Default,
        [StringValue("Search")]
        Search,
        [StringValue("Add")]
        Add,
        [StringValue("View")]
        View,
        [StringValue("Edit")]
        Edit,
        [StringValue("Report")]
        Report,
        [StringValue("Graph")]
        Graph,
        /// <summary>
        /// The StringValue text here contains a space and differs from the member name, so code
        /// matching on that text must use "Report SmartVUE", not "ReportSmartVUE".
        /// </summary>
        [StringValue("Report SmartVUE")]
        ReportSmartVUE,
        [StringValue("UDField")]
        UDField,
        [StringValue("UDEntity")]
        UDEntity
    }

    public enum ButtonTypeName
    {
        [StringValue("NORMAL")]
        NORMAL,
        [StringValue("TEXTLIST")]
        TEXTLIST,
        [StringValue("LIST")]
        LIST,
        [StringValue("SPLIT")]
        SPLIT
    }


    public enum EntityRequestMode
    {
        /// <summary>
        /// Numbering starts at 1, so 0 is not a named member and a default value matches neither
        /// request mode.
        /// </summary>
        [XmlEnum(Name = "1"), EnumMember]
        AddRequest = 1,
        [XmlEnum(Name = "2"), EnumMember]
        EditRequest = 2
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum FillSide
    {
        [EnumMember]
        Left,
        [EnumMember]
        Right
    }
}
