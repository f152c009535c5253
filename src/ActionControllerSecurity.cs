namespace PELTANIX.VUE.Common.Entities
{
    using Newtonsoft.Json;
    using System;
    using System.Runtime.Serialization;

    [Serializable]
    [DataContract(Namespace = "http://www.entities.example")]
    public class ActionControllerSecurity
    {
        public string ActionName { get; set; }
        public string ControllerName { get; set; }
        public string SACode { get; set; }
        public string ApplicationName { get; set; }
        public int UserID { get; set; }
    }

    [Serializable]
    [DataContract(Namespace = "http://www.entities.example")]
    public class ActionControllerRight
    {
        #region PROPERTIES

        public string ActionName { get; set; }
        public string ControllerName { get; set; }
        public string SACode { get; set; }
        public string ApplicationName { get; set; }
        public bool IsValid { get; set; }

        #endregion
    }
}
