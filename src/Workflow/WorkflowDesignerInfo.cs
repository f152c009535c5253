using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the workflow layout that is used for workflow developement
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowDesignerInfo : BaseEntity
    {
        /// <summary>
        /// property for WorkflowInfoObject represents the current object of workflow that is being developed
        /// </summary>
        [DataMember]
        public WorkflowInfo WorkflowInfoObject {get;set;}
        /// <summary>
        /// property for ActivityMapXML that noramlly used to map the entiity with current workflow
        /// </summary>
        [DataMember]
        public string ActivityMapXML { get; set; }
        /// <summary>
        /// property for EmailInfoXMLIf we want to have custom email at the end of workflow in case of failure
        /// </summary>
        [DataMember]
        public string EmailInfoXML { get; set; }
        /// <summary>
        /// property for RuleEngineRuleSetGUIDXML that maps which ruleset is need to be opened while configuring the FreeForm rule set
        /// </summary>
        [DataMember]
        public string RuleEngineRuleSetGUIDXML { get; set; }
    }
}
