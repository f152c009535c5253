using System;
using System.Runtime.Serialization;
using System.Data;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the attributes of WFT parameter
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowTrackingParameter
    {
        /// <summary>
        /// property for Name that represents the WFT Parameter Name
        /// </summary>
        [DataMember]
        public string Name { get; set; }
        /// <summary>
        /// property for Type that represents the WFT Parameter property
        /// </summary>
        [DataMember]
        public SqlDbType Type { get; set; }
        /// <summary>
        /// property for DataType that represents the WFT Parameter Data Type
        /// </summary>
        [DataMember]
        public string DataType { get; set; }
        /// <summary>
        /// property for Size that represents the WFT Parameter Size
        /// </summary>
        [DataMember]
        public int? Size { get; set; }
        /// <summary>
        /// property for Value that represents the WFT Parameter Value
        /// </summary>
        [DataMember]
        public string Value { get; set; }
  }
}
