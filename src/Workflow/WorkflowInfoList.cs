using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the collection of workflowInfo
    /// </summary>
    [CollectionDataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowInfoList : List<WorkflowInfo>
    { }
}
