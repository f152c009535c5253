using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Entity class that represents the user defined entity attributes
    /// </summary>
    [DataContract(Namespace = "http://www.vendor.example"), Serializable]
    public class UDEntity
    {
        /// <summary>
        /// property for Entity
        /// </summary>
        [DataMember]
        public int EntityTypeID { get; set; }
        /// <summary>
        /// property for EntityName
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }
        /// <summary>
        /// property for CategoryName which denotes the first tab name
        /// </summary>
        [DataMember]
        public string CategoryName { get; set; }
        /// <summary>
        /// property for SubCategoryName which denotes the category that is accordian name
        /// </summary>
        [DataMember]
        public string SubCategoryName { get; set; }
        /// <summary>
        /// property for SaveEntityRuleEventCode which holds information about load rule event, when accordian is loaded
        /// </summary>
        [DataMember]
        public string SaveEntityRuleEventCode { get; set; }
        /// <summary>
        /// property for DeleteEntityRuleEventCode which holds information about delete rule event, when accordian is deleted
        /// </summary>
        [DataMember]
        public string DeleteEntityRuleEventCode { get; set; }
        /// <summary>
        /// property for PartialViewName that is holds information about the HTML to be used to design user interface for managing accordians
        /// </summary>
        [DataMember]
        public string PartialViewName { get; set; }
        /// <summary>
        /// property RibbonKeyName that denotes the common activities that need to be displayed on screen
        /// </summary>
        [DataMember]
        public string RibbonKeyName { get; set; }
        /// <summary>
        /// property RibbonTabName that denotes the Ribbon Tab in which UDEntity activities needd to be displayed
        /// </summary>
        [DataMember]
        public string RibbonTabName { get; set; }
        /// <summary>
        /// property for ScreenTitle that represents the header information of the screen
        /// </summary>
        [DataMember]
        public string ScreenTitle { get; set; }
        /// <summary>
        /// property for ScreenSubTitle that represents the header information of the screen
        /// </summary>
        [DataMember]
        public string ScreenSubTitle { get; set; }
        /// <summary>
        /// property for DashboardKey that represents the dashboard name which holds infomation of list of Data used across enitre UDEntity service
        /// </summary>
        [DataMember]
        public string DashboardKey { get; set; }
        /// <summary>
        /// property for UniqueID that is used to represent the current UDEntity
        /// </summary>
        [DataMember]
        public int UniqueID { get; set; }
        /// <summary>
        /// property for EntityAssembly name of the entity
        /// </summary>
        [DataMember]
        public string EntityAssembly { get; set; }
        /// <summary>
        /// property for PrimaryKeyColumn - Light Weight ORM name to fetch the columns of enity at runtime
        /// </summary>
        [DataMember]
        public string PrimaryKeyColumn { get; set; }
        /// <summary>
        /// property for IsOneToOne is to differentiate between UDEntity's and UDFieldEntity's relationship
        /// </summary>
        [DataMember]
        public int IsOneToOne { get; set; }
    }
}
