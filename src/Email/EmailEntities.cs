/*
 * Defines two data-contract enums for email settings; with [DataContract] on an enum only
 * [EnumMember] members are serialized, and they travel by member name rather than number.
 */
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Email
{
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum MailPriority
    {
        [EnumMember]
        Normal,
        [EnumMember]
        Low,
        [EnumMember]
        High
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum EmailDBLogLevel
    {
        [EnumMember]
        None = 0,
        [EnumMember]
        Basic = 1,
        [EnumMember]
        Full = 2

    }
}
