using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace PELTANIX.VUE.Common.Entities.Rules
{
    [DataContract]
    public class CustomRuleProperties
    {
        [DataMember]
        public string ClientPropertyName { get; set; }

        [DataMember]
        public string ExcludeValue { get; set; }

        [DataMember]
        public bool Negated { get; set; }

        [DataMember]
        public string LowerBound { get; set; }

        [DataMember]
        public string UpperBound { get; set; }

        [DataMember]
        public string UpperBoundType { get; set; }
        [DataMember]
        public string LowerBoundType { get; set; }

        //These will only work on properties that are enumerables or part of enumerables
        //ie: ceiling.<property>
        [DataMember]
        public string LowerBoundPropertyName { get; set; }
        [DataMember]
        public string UpperBoundPropertyName { get; set; }
        [DataMember]
        public string LowerBoundComparisonType { get; set; }
        [DataMember]
        public string UpperBoundComparisonType { get; set; }
        [DataMember]
        public bool IsParentPropertyForUpperBound { get; set; }
        [DataMember]
        public bool IsParentPropertyForLowerBound { get; set; }

        /// <summary>
        /// This is for AllowableCompareUpperLowerValidator
        /// </summary>
        [DataMember]
        public string ComparisonType { get; set; }

        /// <summary>
        /// For the CompareValidator types
        /// </summary>
        [DataMember]
        public string ComparisonOperator { get; set; }

        /// <summary>
        /// This is for AssignValidator
        /// </summary>
        [DataMember]
        public string ComparisonProperty { get; set; }

        /// <summary>
        /// This is for AssignValidator
        /// </summary>
        [DataMember]
        public string ComparisonValue { get; set; }
        [DataMember]
        public bool IsParentProperty { get; set; }

        // Is this a RegEx Validator
        [DataMember]
        public string RegexPattern { get; set; }

        [DataMember]
        public string RegexOptions { get; set; }

        [DataMember]
        public string PropertyNameForExistsInValidator { get; set; }

        [DataMember]
        public string TargetValueForExistsInValidator { get; set; }

        [DataMember]
        public int NumberOfValues { get; set; }

        [DataMember]
        public string CharacterText { get; set; }

        [DataMember]
        public string ContainsCharacterValue { get; set; }

        /// <summary>
        /// The unique ID in Rules
        /// </summary>
        [DataMember]
        public int RuleID { get; set; }

        [DataMember]
        public string RuleGUID { get; set; }

        /// <summary>
        /// Defined in the rule editor
        /// </summary>
        [DataMember]
        public string RuleName { get; set; }

        /// <summary>
        /// Defined in the linked rule properties xml in the database
        /// Used for when we have a validation failure
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Useful for service side validation reports
        /// </summary>
        [DataMember]
        public string HTMLValidationMessage { get; set; }

        /// <summary>
        /// For mathematical rules defined in the system rules (not CDR,USCR,VAD,ADC ... etc)
        /// This becomes the comparison value in the equals validator
        /// </summary>
        [DataMember]
        public string ComparisonValueForAssignValidator { get; set; }

        /// <summary>
        /// In case of a collection having duplicate entries, this is the duplicate property name.
        /// </summary>
        [DataMember]
        public string CollectionDuplicatePropertyName { get; set; }

        [DataMember]
        public string RuleSetCode { get; set; }

        [DataMember]
        public string RuleSetName { get; set; }

        [DataMember]
        public string RuleSetGUID { get; set; }

        [DataMember]
        public string DatabaseKey { get; set; }

        [DataMember]
        public string DatabaseValidatorType { get; set; }

        [DataMember]
        public string DatabaseValidatorText { get; set; }

        [DataMember]
        public Conditional Conditional { get; set; }

        [DataMember]
        public ObjectCollectionValidatorRules ObjectCollectionValidator { get; set; }

  
        /// <summary>
        ///This is the name of the linked method to be called by the Method Call Validator
        /// </summary>
        [DataMember]
        public string MethodName { get; set; }

        /// <summary>
        ///This is the the typename of the linked method to be called by the Method Call Validator
        /// </summary>
        [DataMember]
        public string MethodTypeName { get; set; }

        /// <summary>
        ///This is the the assembly name of the linked method to be called by the Method Call Validator
        /// </summary>
        [DataMember]
        public string MethodAssemblyName { get; set; }

        /// <summary>
        ///This is the the GUID of the linked method to be called by the Method Call Validator
        /// </summary>
        [DataMember]
        public string MethodGUID { get; set; }

        /// <summary>
        /// This is the Method key in the database. This is used by the Method Call Validator
        /// </summary>
        [DataMember]
        public string MethodKey { get; set; }

        /// <summary>
        /// This is the Method EntityID in the database. This is used by the Method Call Validator
        /// </summary>
        [DataMember]
        public int MethodEntityID { get; set; }

        /// <summary>
        ///This is the Action name of the linked method to be called by the Method Call Validator
        /// </summary>
        [DataMember]
        public string ActionName { get; set; }

        /// <summary>
        /// This is the KEY For the Action in the database. This is used by the Method Call Validator
        /// </summary>
        [DataMember]
        public string ActionKey { get; set; }

        /// <summary>
        ///This is the the GUID of the linked action to be called by the Method Call Validator
        /// </summary>
        [DataMember]
        public string ActionGUID { get; set; }

        /// <summary>
        ///This is the Type of the action to be called
        /// </summary>
        [DataMember]
        public string ActionType { get; set; }

        [DataMember]
        public bool IsPropertyEnum { get; set; }

        [DataMember]

        public bool HasLookUpDefined { get; set; }

        /// <summary>
        /// The value to be matched to be against.
        /// </summary>
        [DataMember]
        public string LookupValueToCompare { get; set; }

        [DataMember]
        public string LookupKeyCapturedToRender { get; set; }

        /// <summary>
        /// The textvalue to be shown to the user
        /// </summary>
        [DataMember]
        public string LookupTextForReadability { get; set; }


    }
} 
