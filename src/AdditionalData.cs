namespace PELTANIX.VUE.Common.Entities
{
    using System;
    using System.Runtime.Serialization;

    /// <summary>
    /// Model for Additional Data List
    /// </summary>
    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class AdditionalData
    {   /// <summary>
        /// class contructor
        /// </summary>
        public AdditionalData() { }
        /// <summary>
        /// Additional Data Key
        /// </summary>
        [DataMember]
        public string Key { get; set; }
        /// <summary>
        /// Additional Data Value
        /// </summary>
        [DataMember]
        public string Value { get; set; }
    }
}
