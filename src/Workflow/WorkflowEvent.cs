using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the event associated with entity based on assembly 
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowEvent : BaseEntity
    {
        /// <summary>
        /// Intialises WorkflowEntity object
        /// </summary>
        public WorkflowEvent()
        {
            this.WorkflowEntity = new WorkflowEntity();
        }
        /// <summary>
        /// property for EventID prpperty represents the current event ID 
        /// </summary>
        [DataMember]
        public int EventID { get; set; }
        /// <summary>
        /// property for EventCode represents the name of th event i.e., On Creation New, On Creation Existing, On Deletion, On Update
        /// </summary>
        [DataMember]
        public string EventCode { get; set; }
        /// <summary>
        /// property for EventName represents the name of th event i.e., On Creation New, On Creation Existing, On Deletion, On Update
        /// </summary>
        [DataMember]
        public string EventName { get; set; }
        /// <summary>
        /// property for Description represents the Description of th event i.e.,for what purpose this event needs to initiate
        /// </summary>
        [DataMember]
        public string Description { get; set; }
        /// <summary>
        /// property for IsActive represents whether the event of the entity that needs to be maped is is Active or not
        /// </summary>
        [DataMember]
        public int IsActive { get; set; }
        /// <summary>
        /// property for WorkflowInfoList represents the each event can have N number of workflow to execute
        /// </summary>
        [DataMember]
        public List<WorkflowInfo> WorkflowInfoList { get; set; }
        /// <summary>
        /// property for WorkflowEntity represents the object of each entity
        /// </summary>
        [DataMember]
        public virtual WorkflowEntity WorkflowEntity { get; set; }
    }
}
