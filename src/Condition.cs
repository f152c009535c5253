namespace PELTANIX.VUE.Common.Entities {
    using System.Runtime.Serialization;

    using Newtonsoft.Json;

    /// <summary>
    /// Filter Condition
    /// </summary>
    [DataContract(Namespace = Globals.ServicesURI)]
    public class Condition {
        /// <summary>
        /// Gets or sets the filter detail ID
        /// </summary>
        [DataMember]
        [JsonProperty("id")]
        public int FilterDetailID { get; set; }

        /// <summary>
        /// Gets or sets the filter ID
        /// </summary>
        [DataMember]
        [JsonProperty("filterid")]
        public int FilterID { get; set; }

        /// <summary>
        /// Gets or sets the Table Field Id
        /// </summary>
        [DataMember]
        [JsonProperty("fieldid")]
        public int TableFieldID { get; set; }

        /// <summary>
        /// Gets or sets the Display Condition
        /// </summary>
        [DataMember]
        [JsonProperty("display")]
        public string DisplayCondition { get; set; }

        /// <summary>
        /// Gets or sets the Original Condition
        /// </summary>
        [DataMember]
        [JsonProperty("original")]
        public string OriginalCondition { get; set; }

        /// <summary>
        /// Gets or sets the state. Values: -1 - deleted; 0 - unchanged; 1 - new; 2 - updated
        /// </summary>
        [DataMember]
        [JsonProperty("state")]
        public int State { get; set; }

        /// <summary>
        /// Gets or sets the displayable condition text
        /// </summary>
        [DataMember]
        [JsonProperty("text")]
        public string DisplayText { get; set; }
    }
}
