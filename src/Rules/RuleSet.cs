using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Rules
{
    [DataContract]
    public class RuleSet
    {
        public RuleSet()
        {
            RuleSetEffectivity = new Effectivity();
        }
        
        #region Public Properties

        // This is the key value in the database
        [DataMember]
        public int RuleSetID { get; set; }
        [DataMember]
        public int EntityID { get; set; }
        [DataMember]
        public string EntityName { get; set; }
        // identifies ruleset against a particular entity
        [DataMember]
        public int RuleSetEntityID { get; set; }
        [DataMember]
        public string RuleSetCode { get; set; }
        [DataMember]
        public string RuleSetGUID { get; set; }
        [DataMember]
        public string RuleSetName { get; set; }
        [DataMember]
        public string RuleSetXML { get; set; }
        [DataMember]
        public string Version { get; set; }

        // Current Event in the rule set
        [DataMember]
        public RuleEvent CurrentEvent { get; set; }

        // Collection of events - onSelect, OnChange, onFocus etc
        [DataMember]
        public List<RuleEvent> Events { get; set; }

        // List of rules within the rule set
        [DataMember]
        public List<Rule> Rules { get; set; }

        // Nested rule sets
        [DataMember]
        public List<RuleSet> RuleSets { get; set; }

        // Typename to whom this rule set belongs to (Mostly forms)
        [DataMember]
        public string TypeName { get; set; }

        // Assembly to whom this ruleset belongs to (Mostly forms)
        [DataMember]
        public string AssemblyName { get; set; }

        // For audit purpose
        [DataMember]
        public AuditInfo Audit { get; set; }

        // Status of the rule (Enabled/Deactivated/InCompleted)
        [DataMember]
        public string Status { get; set; }

        // Number of rules within the rule set
        [DataMember]
        public int RuleCount { get; set; }

        [DataMember]
        public Effectivity RuleSetEffectivity { get; set; }
        #endregion

    }
}
