using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that holds the information about the workflow tracking which is very important to show current workflow instance
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowTrackingInfo
    {
        public WorkflowTrackingInfo()
        {
            WorkflowTrackingParameterList = new List<WorkflowTrackingParameter>();
        }
        /// <summary>
        /// property for StoredProcedureName that is used to hold the datails when working with smart tasks
        /// </summary>
        [DataMember]
        public string StoredProcedureName { get; set; }
        /// <summary>
        /// property for WorkflowTrackingParameterList which denotes the current process tracking parameter information that has to be maintained with the current workflow
        /// </summary>
        [DataMember]
        public List<WorkflowTrackingParameter> WorkflowTrackingParameterList { get; set; }
    }
}
