using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Workflow entity class that represents the entity for which workflow is going to be maped which denotes the instance of any class which is based on an assembly
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class WorkflowEntity : BaseEntity
    {
        /// <summary>
        /// Intialising workflow application object
        /// </summary>
        public WorkflowEntity()
        {
            this.WorkflowApplication = new WorkflowApplication();
        }
        /// <summary>
        /// property for EntityID represents which entity that needs to be maped which is based on an assembly
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }
        /// <summary>
        /// property for EntityName represents the name of the entity which is maped with the workflow
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }
        /// <summary>
        /// property for EntityTypeID represents what KIND of entity is this
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }
        /// <summary>
        /// property for IsActive represents whether the entity that needs to be maped is is Active or not
        /// </summary>
        [DataMember]
        public int IsActive { get; set; }
        /// <summary>
        /// property for WorkflowEventList represents the each entity can have N number of events
        /// </summary>
        [DataMember]
        public List<WorkflowEvent> WorkflowEventList { get; set; }
        /// <summary>
        /// property for WorkflowEntity represents the present Application object
        /// </summary>
        [DataMember]
        public virtual WorkflowApplication WorkflowApplication { get; set; }
    }
}
