namespace PELTANIX.VUE.Common.Entities
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Class to implement Transaction Action Settings
    /// </summary>
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class ActionSetting
    {
        #region CLASS CONTSRUCTOR


        /// <summary>
        /// Class Constructor
        /// </summary>
        public ActionSetting() { }
        /// <summary>
        /// Returns the Key from ActionSettings.RequestAction
        /// </summary>
        [DataMember]
        public string Key { get; set; }
        /// <summary>
        /// Returns the Database Document Status
        /// </summary>
        [DataMember]
        public DocumentStatus Value { get; set; }

        #endregion
    }
}
