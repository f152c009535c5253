using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the information of the Workflow instance for which sessions are linked 
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowInstanceInfo : BaseEntity
    {
        /// <summary>
        /// Ititialises WorkflowInfo object
        /// </summary>
        public WorkflowInstanceInfo()
        {
            this.WorkflowInfo = new WorkflowInfo();
        }
        /// <summary>
        /// property for WorkflowID which represents the current workflow instance ID that is unique
        /// </summary>
        [DataMember]
        public int WorkflowID { get; set; }
         /// <summary>
        /// property for WorkflowInstanceID which denotes the current session id itnerms of class vs instnaces , an instance of class - uniqe session ide for which workflow is going to be initiated
        /// </summary>
        [DataMember]
        public string WorkflowInstanceID { get; set; }//GUID
        /// <summary>
        /// property for CompletionState which denotes the completion status of the current workflow instance
        /// </summary>
        [DataMember]
        public string CompletionState { get; set; }  //Completed Cancelled Started
        /// <summary>
        /// property for IsPersistedWorkflow which denotes whether the current workflow instance is persisted
        /// </summary>
        [DataMember]
        public int IsPersistedWorkflow { get; set; } //0 - Not required 1 - Required
        /// <summary>
        /// property for WorkflowInfo which represents the object of workflow
        /// </summary>
        [DataMember]
        public WorkflowInfo WorkflowInfo { get; set; }

    }
}
