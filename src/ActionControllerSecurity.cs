/*
 * Defines two data contracts, also marked [Serializable] and placed in the Globals.ServicesURI
 * namespace, that share four string fields naming an action, a controller, an SACode and an
 * application.
 */
namespace PELTANIX.VUE.Common.Entities
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class ActionControllerSecurity
    {
        [DataMember]
        public string ActionName { get; set; }
        [DataMember]
        public string ControllerName { get; set; }
        [DataMember]
        public string SACode { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        /// <summary>
        /// Only this type carries the user; ActionControllerRight has no UserID and reports IsValid
        /// in its place.
        /// </summary>
        [DataMember]
        public int UserID { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = Globals.ServicesURI)]
    public class ActionControllerRight
    {
        #region PROPERTIES

        [DataMember]
        public string ActionName { get; set; }
        [DataMember]
        public string ControllerName { get; set; }
        [DataMember]
        public string SACode { get; set; }
        [DataMember]
        public string ApplicationName { get; set; }
        /// <summary>
        /// Plain flag with no logic, false until set.
        /// </summary>
        [DataMember]
        public bool IsValid { get; set; }

        #endregion
    }
}
