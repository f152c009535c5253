/*
 * Holds a saved grid filter and its list of conditions. It serializes as a WCF data contract and,
 * through JsonProperty, as short lowercase JSON keys such as id, name, subcatid, wherequery and
 * condition. Description has no JsonProperty, so it keeps its own name in JSON. IsDefault and
 * IsGlobal are strings, not bools, so their values pass through serialization as text. The filter
 * and each Condition carry their own State mark, so a single payload can describe changes to the
 * filter and to individual conditions together.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    using Newtonsoft.Json;

    /// <summary>
    /// Filter Entity
    /// </summary>
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class Filter : BaseEntity {
        /// <summary>
        /// Initializes a new instance of the <see cref="Filter"/> class.
        /// </summary>
        public Filter() {
            // Condition starts as an empty list, so conditions can be added or iterated without a
            // null check. Json.NET runs this constructor and keeps the empty list when the
            // condition key is absent. DataContractSerializer skips it, so a filter received
            // without that member has a null list.
            this.Condition = new List<Condition>();
        }

        /// <summary>
        /// Gets or sets the filter ID
        /// </summary>
        [DataMember]
        [JsonProperty("id")]
        public int FilterID { get; set; }

        /// <summary>
        /// Gets or sets the filter name
        /// </summary>
        [DataMember]
        [JsonProperty("name")]
        public string FilterName { get; set; }

        /// <summary>
        /// Gets or sets the filter description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the sub category ID
        /// </summary>
        [DataMember]
        [JsonProperty("subcatid")]
        public int SubCategoryID { get; set; }

        /// <summary>
        /// Gets or sets the Where Query
        /// </summary>
        [DataMember]
        [JsonProperty("wherequery")]
        public string WhereQuery { get; set; }

        /// <summary>
        /// Gets or sets the AndOr indication
        /// </summary>
        [DataMember]
        [JsonProperty("andor")]
        public int AndOr { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default (hooked to the main grid filter)
        /// </summary>
        [DataMember]
        [JsonProperty("isdefault")]
        public string IsDefault { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is default global filter
        /// </summary>
        [DataMember]
        [JsonProperty("global")]
        public string IsGlobal { get; set; }

        /// <summary>
        /// Gets or sets the filter condition.
        /// </summary>
        /// <value>
        /// The condition.
        /// </value>
        [DataMember]
        [JsonProperty("condition")]
        public IList<Condition> Condition { get; set; }

        /// <summary>
        /// Gets or sets the state. Values: -1 - deleted; 0 - unchanged; 1 - new; 2 - updated
        /// </summary>
        /// <value>
        /// The state.
        /// </value>
        [DataMember]
        [JsonProperty("state")]
        public int State { get; set; }
    }
}
