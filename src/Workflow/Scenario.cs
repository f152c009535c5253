using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class for holding the information scenario workflow
    /// </summary>
    [DataContract]
    public class Scenario
    {
        /// <summary>
        /// property for ScenarioName which represents the name of the Scenario
        /// </summary>
        [DataMember]
        public string ScenarioName { get; set; }

        /// <summary>
        /// property for ScenarioWorkflows which holds the collection of scenario workflow objects
        /// </summary>
        [DataMember]
        public List<ScenarioWorkflow> ScenarioWorkflows { get; set; }

        /// <summary>
        /// ScenarioWorkflows list gets initialised
        /// </summary>
        public Scenario()
        {
            ScenarioWorkflows = new List<ScenarioWorkflow>();
        }
        /// <summary>
        /// Overriden ToString method to display value in combo box once the Scenario is added
        /// </summary>
        /// <returns>Scenario name</returns>
        public override string ToString()
        {
            return (ScenarioName == null) ? string.Empty : ScenarioName;
        }
    }
}
