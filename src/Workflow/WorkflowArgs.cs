using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the collection of arguemnts for workflows in scenario 
    /// </summary>
    [DataContract]
    public class WorkflowArgs
    {
        /// <summary>
        /// calss that initialises argproperties
        /// </summary>
        public WorkflowArgs()
        {
            ArgProperties = new List<WorkflowArgProperty>();
        }
        /// <summary>
        /// property that represents th argname
        /// </summary>
        [DataMember]
        public string ArgName { get; set; }//args
        /// <summary>
        /// property that represents th agrugment type
        /// </summary>
        [DataMember]
        public string ArgType { get; set; }//args
        /// <summary>
        /// property that represents th agrugment value
        /// </summary>
        [DataMember]
        public string ArgValue { get; set; }//args's default value
        /// <summary>
        /// property that represents th complete agrugment properties list
        /// </summary>
        [DataMember]
        public List<WorkflowArgProperty> ArgProperties { get; set; }
    }

    /// <summary>
    /// Entity class that represents the the property attributes of a workflow argument in scenario 
    /// </summary>
    [DataContract]
    public class WorkflowArgProperty
    {
        /// <summary>
        /// property for PropertyName that comes as an attribute to the argument
        /// </summary>
        [DataMember]
        public string PropertyName { get; set; }
        /// <summary>
        /// property for PropertyType that comes as an attribute to the argument
        /// </summary>
        [DataMember]
        public string PropertyType { get; set; }
        /// <summary>
        /// property for RuleName - enum which has definition of setting rule value toworkflow argument
        /// </summary>
        [DataMember]
        public WorkflowTestRules RuleName { get; set; }
        /// <summary>
        /// property for FirstValue that represnts the object property value (Entity attribute value) which needs to be workflows argument's sub property value (workflow property value)
        /// </summary>
        [DataMember]
        public string FirstValue { get; set; }
        /// <summary>
        /// property for SecondValue that represnts the object static constant value which needs to be workflow property value (workflow property's sub value)
        /// </summary>
        [DataMember]
        public string SecondValue { get; set; }
    }
}
