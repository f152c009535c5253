using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// class represents the Scenario Workflow
    /// </summary>
    [DataContract]
    public class ScenarioWorkflow
    {
        /// <summary>
        /// method that initialises Arguments list
        /// </summary>
        public ScenarioWorkflow()
        {
            Arguments = new List<WorkflowArgs>();
        }
        /// <summary>
        /// property for WorkflowID
        /// </summary>
        [DataMember]
        public int WorkflowID { get; set; }
        /// <summary>
        /// property for WorkflowName
        /// </summary>
        [DataMember]
        public string WorkflowName { get; set; }
        /// <summary>
        /// property for ExecutionOrder
        /// </summary>
        [DataMember]
        public int ExecutionOrder { get; set; }
        /// <summary>
        /// property for Arguments
        /// </summary>
        [DataMember]
        public List<WorkflowArgs> Arguments { get; set; }

        string _buttonText = string.Empty;
        /// <summary>
        /// property for ButtonText
        /// </summary>
        [DataMember]
        public string ButtonText
        {
            get
            {
                if (string.IsNullOrEmpty(_buttonText))
                    return "Configure WF Arguments...";
                else
                    return _buttonText;
            }
           set{
               _buttonText = "Configure WF Arguments...";
           }
        }
    }
}
