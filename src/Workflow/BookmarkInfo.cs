using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Entity class that represents the attributes of the bookmark
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example"), Serializable]
    public class BookmarkInfo : BaseEntity
    {
        /// <summary>
        /// property for BookmarkID which is ID which is unique represents the current bookmark
        /// </summary>
        [DataMember]
        public int BookmarkID { get; set; }
        /// <summary>
        /// property for WorkflowInstanceID which represents the current wokrflow instance to which the bookmark belongs
        /// </summary>
        [DataMember]
        public string WorkflowInstanceID { get; set; }
        /// <summary>
        /// property for BookmarkName which represents the name of the bookmakr
        /// </summary>
        [DataMember]
        public string BookmarkName { get; set; }
    [DataMember]
        public string Value { get; set; }
        /// <summary>
        /// property for Status which denmotes the status of the bookmark to which whether the current bookmark is paused or bypassed or resumed
        /// </summary>
        [DataMember]
        public BookmarkStatus Status { get; set; }
    }
}
