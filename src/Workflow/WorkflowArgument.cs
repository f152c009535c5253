using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the workflow arguments
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowArgument : BaseEntity
    {
        /// <summary>
        /// property for PropertyID that itsinified to represent any attribute of the Argument
        /// </summary>
        [DataMember]
        public int PropertyID { get; set; }
        /// <summary>
        /// property for WorkflowID to represent the curren Args workflow Id
        /// </summary>
        [DataMember]
        public int WorkflowID { get; set; }
        /// <summary>
        /// property for Name that represent the current Args Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// property for Type to represent the currrent Args Type
        /// </summary>
        [DataMember]
        public string Type { get; set; }
        /// <summary>
        /// property for Direction that represents whether the property is INPUT or OUTPUT
        /// </summary>
        [DataMember]
        public string  Direction { get; set; }
        /// <summary>
        /// property for DefaultValue that represents the current Args default value
        /// </summary>
        [DataMember]
        public string DefaultValue { get; set; }
        /// <summary>
        /// property for IsRequired that represents to whether to have a default argument while xecution of the workflow
        /// </summary>
        [DataMember]
        public short IsRequired { get; set; }
        /// <summary>
        /// property for CurrentValue that represent to Custom Value When the workflow instance is created
        /// </summary>
        [DataMember]
        public string CurrentValue { get; set; }
    }
}
