/*
 * Data-contract enums for workflow bookmarks, execution mode, publish state, run outcome and test
 * rules; each serializes by member name, so renaming a member changes its wire form.
 */
using System.Runtime.Serialization;
using System.ServiceModel.Channels;

namespace PELTANIX.VUE.Common.Entities.Workflow
{    
    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum BookmarkStatus
    {
        /// <summary>
        /// Numbered 0 to 2 in the order written, from waiting for a value to read completed.
        /// </summary>
        [EnumMember]
        WaitingForBookmarkValue,
        [EnumMember]
        WaitingForBookmarkResume,
        [EnumMember]
        BookmarkReadCompleted
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum ExecutionType
    {
        [EnumMember]
        Synchronous,
        /// <summary>
        /// The member is spelled ASynchronous with a capital S, and that spelling is what gets
        /// serialized.
        /// </summary>
        [EnumMember]
        ASynchronous
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum PublishStatus
    {
        [EnumMember]
        Published,
        [EnumMember]
        UnPublished
    }

    [DataContract(Namespace = "http://www.datacontracts.example")]
    public enum WorkflowExecutionStatus
    {
        /// <summary>
        /// Success is 0, so a default or unassigned WorkflowExecutionStatus reads as Success.
        /// </summary>
        [EnumMember]
        Success,
        [EnumMember]
        Failure,
        [EnumMember]
        Ineffective
    }

    /// <summary>
    /// No Namespace is given, unlike the other enums here, so this contract uses the default
    /// namespace.
    /// </summary>
    [DataContract]
    public enum WorkflowTestRules
    { 
        [EnumMember]
        NONE,
        [EnumMember]
        INT,
        [EnumMember]
        VARCHAR,
        [EnumMember]
        PHONE,
        [EnumMember]
        SSN,
        [EnumMember]
        DATE,
        [EnumMember]
        FIXED_RANGE,
        [EnumMember]
        CUSTOM_RANGE,
        [EnumMember]
        STATE,
        [EnumMember]
        ZIP_CODE,
        [EnumMember]
        FOREIGN_KEY,
        [EnumMember]
        ASSOCIATIVE_KEY
    }
}
