using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Rules
{
    /// <summary>
    /// Entity class that represents the history of each  free form rule based on Version 
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class RuleHistory
    {
        /// <summary>
        /// Intialises Version list
        /// </summary>
        public RuleHistory()
        {
            this.Versions = new List<RuleVersion>();
        }
        /// <summary>
        /// property for Versions to hold the list of all versions for FreeFormRule 
        /// </summary>
        [DataMember]
        public List<RuleVersion> Versions { get; set; }
        /// <summary>
        /// property for NumberOfVersions to hold the number of versions each FreeFormRule contains
        /// </summary>
        [DataMember]
        public int NumberOfVersions { get; set; }
        /// <summary>
        /// property for Latest Version to hold the information, whether choosen free from rule is the last and latest version or not
        /// </summary>
        [DataMember]
        public decimal LatestVersion { get; set; }
    }
    /// <summary>
    /// Entity class that represents the each version of the FreeFromRule for audit history
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class RuleVersion
    {
        /// <summary>
        /// property for what is the rule Guid
        /// </summary>
        [DataMember]
        public string RuleGUID { get; set; }
        /// <summary>
        /// property that holds the friendly name of the rule
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// property that holds the ownercode of the rule which tells the agancy code
        /// </summary>
        [DataMember]
        public string OwnerCode { get; set; }
        /// <summary>
        /// property that holds the VersionNumber of the rule
        /// </summary>
        [DataMember]
        public decimal VersionNumber { get; set; }
        /// <summary>
        /// property that holds the staus of the rule which tells the status of the current version i.e., PUBLISHED/DRAFT/UNPUBLISHED
        /// </summary>
        [DataMember]
        public string Status { get; set; }
        /// <summary>
        /// property that holds whether the current version of the rule is active
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }
        /// <summary>
        /// property that holds the complete strucutre in the form of Freeformrule
        /// </summary>
        [DataMember]
        public FreeFormRule RuleStructure { get; set; }
        /// <summary>
        /// property that holds the action which has occurred when rule is modified
        /// </summary> 
        [DataMember]
        public string Action { get; set; }
        /// <summary>
        /// property that holds the information whether the rule is linked with adiitional rules are not
        /// </summary>
        [DataMember]
        public bool IsLinked { get; set; }
        /// <summary>
        /// property that holds the modification track information on what time the rule is generated for the first time
        /// </summary>
        [DataMember]
        public DateTime? InsertedOn { get; set; }
        /// <summary>
        /// property that holds the information about the user who generated the rule for the first time
        /// </summary>
        [DataMember]
        public string InsertedBy { get; set; }
        /// <summary>
        /// property that holds the modification track information on what time the rule is updated
        /// </summary>
        [DataMember]
        public DateTime? UpdatedOn { get; set; }
        /// <summary>
        /// property that holds the information about the user how modified the current rule
        /// </summary>
        [DataMember]
        public string UpdatedBy { get; set; }
        /// <summary>
        /// property that holds the information about the time at which current version has become old
        /// </summary>
        [DataMember]
        public DateTime? ArchivedOn { get; set; }
        /// <summary>
        /// property that holds the information about the user based on whose action current version has become old
        /// </summary>
        [DataMember]
        public string ArchivedBy { get; set; }
    }
    /// <summary>
    /// Entity class that represents the audti information elements that are forced to capture at the time of SAVE/ARCHIVE of free form rules
    /// </summary>
    [DataContract]
    public class AuditInfo
    {
        /// <summary>
        /// property for UserID which represents the information about UserID
        /// </summary>
        [DataMember]
        public string UserID { get; set; }
        /// <summary>
        /// property for UserName which represents the information about UserName
        /// </summary>
        [DataMember]
        public string UserName { get; set; }
        /// <summary>
        /// property for OwnerCode which represents the information about OwnerCode
        /// </summary>
        [DataMember]
        public string OwnerCode { get; set; }
    }
    /// <summary>
    /// Entity class that represents the free form rule FACADE without all history informatio to render on UI at faster pace
    /// </summary>
    [DataContract]
    public class Rule
    {
        /// <summary>
        /// property for RuleGuid which represents the free form rule id 
        /// </summary>
        [DataMember]
        public string RuleGuid { get; set; }
        /// <summary>
        /// property for RuleName which represents the free form rule name 
        /// </summary>
        [DataMember]
        public string RuleName { get; set; }
    }
    /// <summary>
    /// Entity class that represents the Verifier object which holds the Rules that need to be validated with atttributes of Free Form Rules
    /// </summary>
    [DataContract]
    public class ObjectCollectionValidatorRules
    {
        /// <summary>
        /// property for OCVRules which holds the OCVRules collection
        /// </summary>
        [DataMember]
        public List<FreeFormRule> OCVRules { get; set; }
    }
    /// <summary>
    /// Entity class that represents the event structure for respective free form rule as atrribute to current free form rule
    /// </summary>
    [DataContract]
    public class RuleEvent
    {
        /// <summary>
        /// property for EventID which holds the event ID for current Free form rule
        /// </summary>
        [DataMember]
        public int EventID { get; set; }
        /// <summary>
        /// property for EventName which holds the event NAME for current Free form rule
        /// </summary>
        [DataMember]
        public string EventName { get; set; }
    }
    /// <summary>
    /// Entity class that represents the emebedded information collection elements that are forced to capture along with eah and every free form rule
    /// </summary>
    [DataContract]
    public class EmbeddedInformation
    {
        /// <summary>
        /// property for Rules which represents the rule collection information that is attached with current free form rule
        /// </summary>
        [DataMember]
        public System.Collections.Generic.Dictionary<string, string> Rules { get; set; }
        /// <summary>
        /// property for RuleSets which represents the ruleset collection information that is attached with current free form rule
        /// </summary>
        [DataMember]
        public System.Collections.Generic.Dictionary<string, string> RuleSets { get; set; }
    }
}
