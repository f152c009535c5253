/*
 * Serializable record of one application, holding its ID, name and workflow entities; with no
 * constructor, the entity list stays null until assigned.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the application.
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowApplication
    {
        [DataMember]
        public int ApplicationID { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        /// <summary>
        /// Each WorkflowEntity builds its own new WorkflowApplication, so entities here do not
        /// refer back to this object unless that property is set.
        /// </summary>
        [DataMember]
        public List<WorkflowEntity> WorkflowEntityList { get; set; }
    }
}
