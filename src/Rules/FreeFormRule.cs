using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace PELTANIX.VUE.Common.Entities.Rules
{
    [DataContract]
    public class FreeFormRule
    {
        #region Constructor(s)

        public FreeFormRule()
        {
            RuleEffectivity = new Effectivity();
        }

        #endregion

        #region Public Properties

        // This is the key value in the database
        [DataMember]
        public int RuleID { get; set; }

        [DataMember]
        public string RuleGuid { get; set; }

        // This is the name of the rule
        [DataMember]
        public string RuleName { get; set; }

        // XmlSerialized string
        [DataMember]
        public string RuleXML { get; set; }

        [DataMember]
        public int ValidatorID { get; set; }

        [DataMember]
        public string ValidatorName { get; set; }

        [DataMember]
        public string ValidatorCode { get; set; }

        [DataMember]
        public string ValidatorTypeName { get; set; }

        // EntityID and EntityName need to be passed in via DOM. 
        // For validation set to apply on a specific entity
        [DataMember]
        public int EntityID { get; set; }

        [DataMember]
        public string EntityName { get; set; }

        // Property Name might be required if we don't know the parent Entity class
        [DataMember]
        public string PropertyName { get; set; }

        // The conditional XML can be different from RuleXML
        // Used in the cases when we need the Rule's XML but with a different condition
        // Example: A Rule could have 0, 5 but the condition might send 2 as an input to 
        // run. 
        [DataMember]
        public string ConditionStructureXML { get; set; }

        // Can be used to deactivate a rule from being applied
        [DataMember]
        public bool DeactivateRule { get; set; }

        // Can be used by an individual validator to 
        // pass in a specific values
        [DataMember]
        public CustomRuleProperties RuleProperties { get; set; }

        [DataMember]
        // Only for preview purpose
        public string PreviewString { get; set; }

        // For displaying the plug-in, the form might call a html view
        // This html view name need to be passed in to draw the UI
        [DataMember]
        public string HtmlViewName { get; set; }

        [DataMember]
        public bool EditMultipleRules { get; set; }

        [DataMember]
        public bool AddRuleToMultiMode { get; set; }

        [DataMember]
        public bool IsClonedRule { get; set; }

        [DataMember]
        // Rule Collection which are passed to be applied at run time.
        public List<string> EmbeddedRules { get; set; }


        [DataMember]
        // Rule Set Collection which are passed to be applied at run time.
        // If this needs to be applied at the validation time, then we need to store the ruleset string
        // in the database along with the rule
        // Used for the GenericHTMLChecklist
        public List<string> EmbeddedRuleSets { get; set; }

        /// <summary>
        /// Is this rule deactivated because it could not be migrated because of data styles
        /// </summary>
        [DataMember]
        public bool DeactivatedDuringMigration { get; set; }

        [DataMember]
        public string ParentValidator { get; set; }

        [DataMember]
        public string ParentPropertyName { get; set; }

        [DataMember]
        public int RequiresPropertyAndValidatorInfo { get; set; }

        [DataMember]
        public bool HasNestedListProperties { get; set; }

        /// <summary>
        /// This is the List part of a naming convention of X.List or X.List.0
        /// </summary>
        [DataMember]
        public string NestedListPropertyName { get; set; }

        [DataMember]
        public string NestedListCollectionName { get; set; }

        [DataMember]
        public string WorksOnItemsInCollection { get; set; }

        [DataMember]
        public bool HideRequiredFieldValidator { get; set; }

        // For audit purpose
        [DataMember]
        public AuditInfo Audit { get; set; }

        // Status of the rule (Enabled/Deactivated/InCompleted)
        [DataMember]
        public string Status { get; set; }

        // Is it part of a preset or a custom rule ?
        [DataMember]
        public bool IsLinkedRule { get; set; }

        // Version Compliance
        // 1.0 Lacks some rule properties specifically and was known as legacy rules
        // 2.0 Has Linked rule defined at the Core level
        [DataMember]
        public string Version { get; set; }

        // Number of rules within the rule set
        [DataMember]
        public int RuleCount { get; set; }

        [DataMember]
        public string EmbeddedRulesXML { get; set; }

        [DataMember]
        public string EmbeddedRuleSetXML { get; set; }

        [DataMember]
        public string ClientMetadataXML { get; set; }

        [DataMember]
        public string FieldInfoXML { get; set; }

        [DataMember]
        public Effectivity RuleEffectivity { get; set; }

        [DataMember]
        public string DatabaseRuleXML { get; set; }

        #endregion

    }
}
