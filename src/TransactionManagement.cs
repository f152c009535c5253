using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Class that represents the information relevant to the process transaction which happens on every process
    ///  @start and @finish
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example")]
    public class TransactionManagement : BaseEntity
    {
        /// <summary>
        /// property for XML String that contains the information of the entity
        /// </summary>
        [DataMember]
        public string EntityXML { get; set; }
        /// <summary>
        /// property EntityObject Cintains the information of the entity
        /// </summary>
       [DataMember]
        public object EntityObject { get; set; }
        /// <summary>
        /// property ProcessName that is executed
        /// </summary>
        [DataMember]
        public string ProcessName { get; set; }
        /// <summary>
        /// property ProcessCode that is executed
        /// </summary>
        [DataMember]
        public string ProcessCode { get; set; }
    [DataMember]
        public int EntityID { get; set; }
    [DataMember]
        public int EntityTypeID { get; set; }
    [DataMember]
        public int ParentEntityID { get; set; }
    [DataMember]
        public int ParentEntityTypeID { get; set; }
    [DataMember]
        public string FullyQualifiedClassName { get; set; }
    [DataMember]
        public string AssemblyName { get; set; }
        /// <summary>
        /// property for RoleCode that is inserting process trasaction
        /// </summary>
        [DataMember]
        public string RoleCode { get; set; }
    [DataMember]
        public int ProcessBehaviorID { get; set; }
        /// <summary>
        /// property for ActionType of Process which is executing trasaction
        /// </summary>
        [DataMember]
        public string ActionType { get; set; }
        /// <summary>
        /// property that decides whether the status of the process is completed, in progress or failed
        /// </summary>
        [DataMember]
        public TransactionStatus TransactionState { get; set; }
        /// <summary>
        /// property that decides whether the requiremnts are linked to the process
        /// </summary>
        [DataMember]
        public int RequirementID { get; set; }
        /// <summary>
        /// property that contains the outcome type of the process
        /// </summary>
        [DataMember]
        public int OutcomeTypeID { get; set; }
        /// <summary>
        /// property for given process requirement
        /// </summary>
        [DataMember]
        public int RequirementTransactionID { get; set; }
        /// <summary>
        /// property for creating the passing XMl to open designer in wizard screens and capture information
        /// </summary>
        [DataMember]
        public string GenericSectionXML { get; set; }
        /// <summary>
        /// which decides whether process is parent and holds other processes as child processes
        /// </summary>
        [DataMember]
        public bool IsExecuteChildProcess { get; set; }
        /// <summary>
        /// Property that holds wizard session information in case of Application/Permit status workflows are creeated with multiple screens - wizard screen
        /// </summary>
        [DataMember]
        public string WizardGUID { get; set; }
        /// <summary>
        /// property that maintains actual process outcome that determines the requirements of the process
        /// </summary>
        [DataMember]
        public int ProcessOutcomeID { get; set; }
        //actual transactionId to which requirements of the process are linked to the application detials
        [DataMember]
        public int ProcessOutcomeTrxnDetailID { get; set; }
        /// <summary>
        /// property that maintains the status for the process that is going to set for the entity status. 
        /// </summary>
        [DataMember]
        public string RequestedStatusChange { get; set; }
    }
}
