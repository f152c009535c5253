using System;

namespace PELTANIX.VUE.Common.Entities.Workflow
{
    /// <summary>
    /// Augmented Entity Object for a portal to display on top of soution table in the portal UI
    /// </summary>
    [Serializable]
    public class CustomField : BaseEntity
    {
        public string FieldName { get; set; }
       public Type FieldType { get; set; }

       public string FieldDesc { get; set; }

       public int FieldID { get; set; }

        public System.Collections.Generic.IDictionary<string, object> FieldData { get; set; }

        public bool IsChecked { get; set; }

        public string FieldScope { get; set; }

        public string IsAdditionalField { get; set; }
    }
}
