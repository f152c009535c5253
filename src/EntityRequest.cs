/*
 * Carries one entity change request through WCF as a data contract. It records who asked and which
 * entity and parent entity are targeted, with the entity itself held as XML text. It holds the
 * request type, category and status both as IDs and as display strings, together with the rule and
 * workflow event codes for the pre, save and submit steps. It also carries the form action, notes,
 * required documents, result, decline reason, and the referring controller, action and role.
 * Several ID properties carry LookUp attributes that name their lookup source or category and say
 * whether the key or the value is bound.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Entity Request Info
    /// </summary>
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class EntityRequest : BaseEntity {
        /// <summary>
        /// Entity Request Constructor
        /// </summary>
        public EntityRequest() {
            // A request built in code without setting a mode is treated as an EditRequest.
            // DataContractSerializer does not run constructors while deserializing. So when a
            // received message lacks RequestMode, the property holds the enum's zero value, not
            // EditRequest.
            this.RequestMode = EntityRequestMode.EditRequest;
            // This makes document validation opt-out: a caller must set the flag to false to skip
            // the check. A deserialized instance also bypasses this line, so if the member is
            // missing from the message the flag reads as false.
            this.ValidateDocuments = true;
        }

        /// <summary>
        /// Gets or sets Request Type
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Entity Request Type", SelectedValueMode = DisplayType.Key, TypeOfDisplay = DisplayLevel.TwoLevel)]
        public int RequestTypeID { get; set; }

        /// <summary>
        /// Gets or sets Request Category
        /// </summary>
        [DataMember]
        [LookUp(LookUpSourceKey = "Entity Request Category", SelectedValueMode = DisplayType.Key)]
        public int RequestCategoryID { get; set; }

        /// <summary>
        /// Gets or sets Requested By Entity ID
        /// </summary>
        [DataMember]
        public int RequestedByEntityID { get; set; }

        /// <summary>
        /// Gets or sets Requested By Entity Type ID
        /// </summary>
        [DataMember]
        public int RequestedByEntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the Request's Status
        /// </summary>
        [DataMember]
        public string RequestStatus { get; set; }

        /// <summary>
        /// Request No
        /// </summary>
        /// <value>
        /// The request no.
        /// </value>
        [DataMember]
        public string RequestNo { get; set; }

        /// <summary>
        /// Gets or sets Request Date
        /// </summary>
        [DataMember]
        public DateTime? RequestDate { get; set; }

        /// <summary>
        /// Gets or sets Request Type
        /// </summary>
        [DataMember]
        public string RequestType { get; set; }

        /// <summary>
        /// Gets or sets Request Category
        /// </summary>
        [DataMember]
        public string RequestCategory { get; set; }

        /// <summary>
        /// Gets or sets the entity ID of the request
        /// </summary>
        [DataMember]
        public int EntityID { get; set; }

        /// <summary>
        /// Gets or sets the entity type of the request
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the parent entity ID of the request
        /// </summary>
        [DataMember]
        public int ParentEntityID { get; set; }

        /// <summary>
        /// Gets or sets the parent entity type of the request
        /// </summary>
        [DataMember]
        public int ParentEntityTypeID { get; set; }

        /// <summary>
        /// Gets or sets the type name of the entity
        /// </summary>
        [DataMember]
        public string EntityType { get; set; }

        /// <summary>
        /// Gets or sets the namespace of the entity
        /// </summary>
        [DataMember]
        public string EntityNamespace { get; set; }

        /// <summary>
        /// Entity XML
        /// </summary>
        [DataMember]
        public string EntityXML { get; set; }

        /// <summary>
        /// Gets or sets the Pre Rule Event Code
        /// </summary>
        [DataMember]
        public string PreRuleEventCode { get; set; }

        /// <summary>
        /// Gets or sets the Save Rule Event Code
        /// </summary>
        [DataMember]
        public string SaveRuleEventCode { get; set; }

        /// <summary>
        /// Gets or sets the Submit Rule Event Code
        /// </summary>
        [DataMember]
        public string SubmitRuleEventCode { get; set; }

        /// <summary>
        /// Gets or set the Action Filter Key
        /// </summary>
        [DataMember]
        public string ActionFilterKey { get; set; }

        /// <summary>
        /// Gets or sets the WorkFlow Event Code
        /// </summary>
        [DataMember]
        public string WorkFlowEventCode { get; set; }

        /// <summary>
        /// Gets or sets the form action for submission
        /// </summary>
        [DataMember]
        public string FormAction { get; set; }

        /// <summary>
        /// Gets or sets the notes for submission
        /// </summary>
        [DataMember]
        public string Notes { get; set; }

        /// <summary>
        /// Gets or sets the request mode for submission
        /// </summary>
        [DataMember]
        public EntityRequestMode RequestMode { get; set; }

        /// <summary>
        /// Gets or sets the request status ID
        /// </summary>
        [DataMember]
        [LookUp(CategoryName = "Request Status", ShowChildItems = "0", SelectedValueMode = DisplayType.Key)]
        public int StatusID { get; set; }

        /// <summary>
        /// Required Documents
        /// </summary>
        [DataMember]
        public RequestDocument RequiredDocuments { get; set; }

        /// <summary>
        /// Gets or sets the Request Result
        /// </summary>
        [DataMember]
        public string RequestResult { get; set; }

        /// <summary>
        /// Gets or sets the Declined Reason
        /// </summary>
        [DataMember]
        public string DeclinedReason { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether to validate documents when submitting, default is true
        /// </summary>
        [DataMember]
        public bool ValidateDocuments { get; set; }

        /// <summary>
        /// Gets or sets the controller that spawned this entity request
        /// </summary>
        [DataMember]
        public string RefererController { get; set; }

        /// <summary>
        /// Gets or sets the controller action
        /// </summary>
        [DataMember]
        public string RefererAction { get; set; }

        /// <summary>
        /// Gets or sets the request's title
        /// </summary>
        [DataMember]
        public string RequestTitle { get; set; }

        /// <summary>
        /// Gets or sets the role ID enlisted by the request
        /// </summary>
        [DataMember]
        public int RoleID { get; set; }

        /// <summary>
        /// Gets or sets the role name enlisted by the request
        /// </summary>
        [DataMember]
        public string RoleName { get; set; }

        /// <summary>
        /// Gets or sets the role code enlisted by the request
        /// </summary>
        [DataMember]
        public string RoleCode { get; set; }
    }
}
