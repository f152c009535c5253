using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the complete informtion about the workflow
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowInfo : BaseEntity
    {
        /// <summary>
        /// Intialises workflowevent object
        /// </summary>
        public WorkflowInfo()
        {
            this.WorkflowEvent = new WorkflowEvent();
        }
        /// <summary>
        /// property for WorkflowID which represents the current workflow ID that is unique
        /// </summary>
        [DataMember]
        public int WorkflowID { get; set; }
        /// <summary>
        /// property for WorkflowInstanceID which denotes the current session id itnerms of class vs instnaces , an instance of class - uniqe session ide for which workflow is going to be initiated
        /// </summary>
        [DataMember]
        public string WorkflowInstanceID { get; set; }// Matches with WorkflowTypename in WorkflowType Table
        /// <summary>
        /// property for WorkflowName which denotes the name of the workflow
        /// </summary>
        [DataMember]
        public string WorkflowName { get; set; }// Matches with WorkflowName in WorkflowType Table
        /// <summary>
        /// property for WorkflowDefination which denotes the XAML itself whcih contains the complete tree structure of the workflow as noe in node representation
        /// </summary>
        [DataMember]
        public string WorkflowDefination { get; set; }// Matches with XAML in WorkflowType Table
        /// <summary>
        /// property for UnPublishedWorkflowDefination which denotes the XAML itself whcih contains the complete tree structure of the Un-Published workflow as noe in node representation, when the user updates the on scren existing workflow
        /// </summary>
        [DataMember]
        public string UnPublishedWorkflowDefination { get; set; }
        /// <summary>
        /// property for ExecutionType which denotes the what type of execution the current workflow was set for
        /// </summary>
        [DataMember]
        public ExecutionType ExecutionType { get; set; }
        /// <summary>
        /// property for CompletionState which denotes the compeletion status of the curernt workflow
        /// </summary>
        [DataMember]
        public string CompletionState { get; set; } 
        /// <summary>
        /// property for IsLongRunningWorkflow which tells the if the current workflow execution is belongs to LONG RUNNING KIND
        /// </summary>
        [DataMember]
        public int IsLongRunningWorkflow { get; set; }
         /// <summary>
        /// property for WorkflowGUID which tells the what is the current worklfow ID, this is highly mportant while migrating the workflow. If we dont have matching GUID's for both SOURCE and DESTINATION DB, we cant migrate
        /// </summary>
        [DataMember]
        public string WorkflowGUID { get; set; }
        /// <summary>
        /// property for ExecutionOrder which tells the execution of the current worklfow
        /// </summary>
        [DataMember]
        public int ExecutionOrder { get; set; }
        /// <summary>
        /// property for IsInternal which tells the execution of the current worklfow is Internal or External
        /// </summary>
        [DataMember]
        public int IsInternal { get; set; }
        /// <summary>
        /// property for LastMachineModifiedOn which tells the last updated machine details with current time stamp date and time, this is highly mportant while migrating the workflow. If we dont have same value of DESTINATION DB, we cant migrate 
        /// </summary>
        [DataMember]
        public string LastMachineModifiedOn { get; set; }
        /// <summary>
        /// property for PublishStatus which tells the last action with status event , like Publish/Draft/InDesigner status of the current workflow as a state diagram event pattern
        /// </summary>
        [DataMember]
        public PublishStatus PublishStatus { get; set; }// Populated By For VUE.Root.WF
        /// <summary>
        /// property for IsActive which tells either current workflow is Active or not
        /// </summary>
        [DataMember]
        public int IsActive { get; set; }
        /// <summary>
        /// property for WorkflowArgumentList which tells the complete list of arguments each worklfow can have N number of arguments
        /// </summary>
        [DataMember]
        public List<WorkflowArgument> WorkflowArgumentList { get; set; }
        /// <summary>
        /// property for WorkflowEvent which represents the current complete information of the current object 
        /// </summary>
        [DataMember]
        public virtual WorkflowEvent WorkflowEvent { get; set; }
        /// <summary>
        /// property for EffectiveFrom
        /// </summary>
        [DataMember]
        public DateTime? EffectiveFrom { get; set; }
        /// <summary>
        /// property for EffectiveTo
        /// </summary>
        [DataMember]
        public DateTime? EffectiveTo { get; set; }
        /// <summary>
        /// property for UnpublishedEffectiveFrom
        /// </summary>
        [DataMember]
        public DateTime? UnpublishedEffectiveFrom { get; set; }
        /// <summary>
        /// property for UnpublishedEffectiveTo
        /// </summary>
        [DataMember]
        public DateTime? UnpublishedEffectiveTo { get; set; }
    }
}
