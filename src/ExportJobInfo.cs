namespace PELTANIX.VUE.Common.Entities {
    using System;
    using System.Runtime.Serialization;
    using System.Xml.Linq;

    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Export Service Job Info
    /// </summary>
    [DataContract(Name = "ExportJobInfo", Namespace = Globals.ServicesURI)]
    public class ExportJobInfo : BaseEntity {
        /// <summary>
        /// Job ID
        /// </summary>
        /// <value>
        /// The job identifier.
        /// </value>
        [DataMember]
        public int JobID { get; set; }

        /// <summary>
        /// Name of the job.
        /// </summary>
        /// <value>
        /// The name of the job.
        /// </value>
        [DataMember]
        public string JobName { get; set; }

        /// <summary>
        /// Gets or sets the status.
        /// </summary>
        /// <value>
        /// The status.
        /// </value>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ExportJobStatus Status { get; set; }

        /// <summary>
        /// Gets or sets the email identifier.
        /// </summary>
        /// <value>
        /// The email identifier.
        /// </value>
        [DataMember]
        public string EmailID { get; set; }

        /// <summary>
        /// Gets or sets the comments.
        /// </summary>
        /// <value>
        /// The comments.
        /// </value>
        [DataMember]
        public string Comments { get; set; }

        /// <summary>
        /// Gets or sets the file Type.
        /// </summary>
        /// <value>
        /// The File type.
        /// </value>
        [DataMember]
        public string FileType { get; set; }

        /// <summary>
        /// Gets or sets the name of the file.
        /// </summary>
        /// <value>
        /// The name of the file.
        /// </value>
        [DataMember]
        public string FileName { get; set; }

        /// <summary>
        /// Gets or sets the submitted on.
        /// </summary>
        /// <value>
        /// The submitted on.
        /// </value>
        [DataMember]
        public DateTime? SubmittedOn { get; set; }

        /// <summary>
        /// Gets or sets the started on.
        /// </summary>
        /// <value>
        /// The started on.
        /// </value>
        [DataMember]
        public DateTime? StartedOn { get; set; }

        /// <summary>
        /// Gets or sets the completed on.
        /// </summary>
        /// <value>
        /// The completed on.
        /// </value>
        [DataMember]
        public DateTime? CompletedOn { get; set; }

        /// <summary>
        /// Gets or sets the downloaded on.
        /// </summary>
        /// <value>
        /// The downloaded on.
        /// </value>
        [DataMember]
        public DateTime? DownloadedOn { get; set; }

        /// <summary>
        /// Gets or sets the deleted on.
        /// </summary>
        /// <value>
        /// The deleted on.
        /// </value>
        [DataMember]
        public DateTime? DeletedOn { get; set; }

        /// <summary>
        /// Gets or sets the XML criteria.
        /// </summary>
        /// <value>
        /// The XML criteria.
        /// </value>
        [DataMember]
        public XElement CriteriaXML { get; set; }

        /// <summary>
        /// Gets or sets the name of the category.
        /// </summary>
        /// <value>
        /// The name of the category.
        /// </value>
        [DataMember]
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets the name of the sub category.
        /// </summary>
        /// <value>
        /// The name of the sub category.
        /// </value>
        [DataMember]
        public string SubCategoryName { get; set; }

        /// <summary>
        /// Gets or sets the type of the export.
        /// </summary>
        /// <value>
        /// The type of the export.
        /// </value>
        [DataMember]
        [JsonConverter(typeof(StringEnumConverter))]
        public ExportType ExportType { get; set; }

        /// <summary>
        /// Gets or sets the file path.
        /// </summary>
        /// <value>
        /// The file path.
        /// </value>
        [DataMember]
        public string FilePath { get; set; }
    }
}
