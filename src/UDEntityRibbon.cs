using System;

namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Entity class that represents the user defined entity ribbon attributes
    /// </summary>
    [Serializable]
    public class UDEntityRibbon
    {
        /// <summary>
        /// property for EntityName
        /// </summary>
        public string EntityName { get; set; }
        /// <summary>
        /// property for TabName which denotes the Ribbon Tab that which Ribbon is loaded
        /// </summary>
        public string TabName { get; set; }
        /// <summary>
        /// property for ScreenName which denotes the Screen in which Ribbon is loaded
        /// </summary>
        public string ScreenName { get; set; }
        /// <summary>
        /// property for RibbonID which denotes the ID that is unique which denotes a Ribbon
        /// </summary>
        public string RibbonID { get; set; }
    }
}
