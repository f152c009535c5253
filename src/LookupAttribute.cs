/*
 * Marks an entity property with the settings for the lookup list that feeds it. These settings are
 * the category or source key that supplies the items, whether child items are shown, whether the
 * key or the value is bound, and the display level. The settings can be given through named
 * properties, as EntityRequest does, or through the constructor, whose optional arguments fill in
 * defaults. The attribute is also a data contract, so its settings can be carried in service
 * messages.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Lookup Attribute Class
    /// </summary>
    [DataContract(Namespace = Globals.ServicesURI)]
    [AttributeUsage(AttributeTargets.Property)]
    [Serializable]
    public class LookUpAttribute : Attribute {
        /// <summary>
        /// Initializes a new instance of the <see cref="LookUpAttribute" /> class.
        /// </summary>
        public LookUpAttribute() {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LookUpAttribute" /> class.
        /// </summary>
        /// <param name="categoryName">Category Name</param>
        /// <param name="showChildItems">Show Child Items</param>
        /// <param name="selectedValueMode">Selected Value Mode</param>
        /// <param name="lookUpSourceKey">Key</param>
        /// <param name="levelType">The level type.</param>
        public LookUpAttribute(string categoryName, string showChildItems = "", DisplayType selectedValueMode = DisplayType.Value, string lookUpSourceKey = "", DisplayLevel levelType = DisplayLevel.TwoLevel) {
            // Only categoryName is required here. Omitted arguments leave ShowChildItems and
            // LookUpSourceKey empty, with Value mode and TwoLevel display. For example,
            // LookUp("Request Status") has SelectedValueMode Value, while the parameterless form
            // with named properties leaves any mode it does not set at the enum's zero value.
            this.CategoryName = categoryName;
            this.ShowChildItems = showChildItems;
            this.SelectedValueMode = selectedValueMode;
            this.LookUpSourceKey = lookUpSourceKey;
            // levelType fills TypeOfDisplay; it is the only parameter whose name differs from the
            // property it sets.
            this.TypeOfDisplay = levelType;
        }

        /// <summary>
        /// Gets or sets categoryName
        /// </summary>
        [DataMember]
        public string CategoryName { get; set; }

        /// <summary>
        /// Gets or sets IsShowChildItems
        /// </summary>
        [DataMember]
        public string ShowChildItems { get; set; }

        /// <summary>
        /// Gets or sets SelectedValueMode
        /// </summary>
        [DataMember]
        public DisplayType SelectedValueMode { get; set; }

        /// <summary>
        /// Gets or sets The KeyName
        /// </summary>
        [DataMember]
        public string LookUpSourceKey { get; set; }

        /// <summary>
        /// Gets or sets TheTypeOfDisplay
        /// </summary>
        [DataMember]
        public DisplayLevel TypeOfDisplay { get; set; }
    }
}
