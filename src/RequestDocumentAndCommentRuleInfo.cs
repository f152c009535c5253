/*
 * Models a rule set for one request type as a tree. The set holds a list of rules, and each rule
 * has If, Then and Else groups. Each group joins its rule properties with a logic operator, and
 * each property can nest further properties, so conditions can be any depth. A property names a
 * table field or element, a validator type, up to two values and texts, an action key and option
 * type, and a message. Constructors create every list and branch up front, so a tree built in code
 * has no null links.
 */
namespace PELTANIX.VUE.Common.Entities { 
    using System;
    using System.Collections.Generic;
    using System.Runtime.Serialization;

    /// <summary>
    /// RequestDocumentAndCommentRules
    /// </summary>
    [DataContract(Namespace = Globals.ServicesURI)]
    public class RequestDocumentAndCommentRules {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequestDocumentAndCommentRules"/> class.
        /// </summary>
        public RequestDocumentAndCommentRules() {
            // RuleSet starts empty so rules can be appended directly. A set received through
            // DataContractSerializer skips this constructor, so RuleSet is null if the message
            // lacks it.
            this.RuleSet = new List<RequestDocumentAndCommentRule>();
        }

        /// <summary>
        /// Category Name
        /// </summary>
        [DataMember]
        public string CategoryName { get; set; }

        /// <summary>
        /// SubCategory Name
        /// </summary>
        [DataMember]
        public string SubCategoryName { get; set; }

        /// <summary>
        /// Gets or sets the request's name
        /// </summary>
        [DataMember]
        public string RequestName { get; set; }

        /// <summary>
        /// Gets or sets the Request TypeID
        /// </summary>
        [DataMember]
        public int RequestTypeID { get; set; }

        /// <summary>
        /// Description
        /// </summary>
        [DataMember]
        public string Description { get; set; }

        /// <summary>
        /// Is Ruleset active
        /// </summary>
        [DataMember]
        public bool IsActive { get; set; }

        /// <summary>
        /// Effective From Date
        /// </summary>
        [DataMember]
        public DateTime? EffectiveFrom { get; set; }

        /// <summary>
        /// Effective To Date
        /// </summary>
        [DataMember]
        public DateTime? EffectiveTo { get; set; }

        /// <summary>
        /// Rule Set
        /// </summary>
        [DataMember]
        public List<RequestDocumentAndCommentRule> RuleSet { get; set; }
    }

    /// <summary>
    /// Document And Comment Rule Info
    /// </summary>
    [DataContract(Namespace = Globals.ServicesURI)]
    public class RequestDocumentAndCommentRule {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequestDocumentAndCommentRule"/> class.
        /// </summary>
        public RequestDocumentAndCommentRule() {
            // All three branches exist even when a rule has no else part. An unused branch is an
            // empty group with logic "and", so code walking a rule can treat If, Then and Else the
            // same way without null checks.
            this.IfCond = new RequestDocumentAndCommentRuleGroup();
            this.ThenCond = new RequestDocumentAndCommentRuleGroup();
            this.ElseCond = new RequestDocumentAndCommentRuleGroup();
        }

        /// <summary>
        /// If Condition
        /// </summary>
        [DataMember]
        public RequestDocumentAndCommentRuleGroup IfCond { get; set; }

        /// <summary>
        /// Then Condition
        /// </summary>
        [DataMember]
        public RequestDocumentAndCommentRuleGroup ThenCond { get; set; }

        /// <summary>
        /// Else Condition
        /// </summary>
        [DataMember]
        public RequestDocumentAndCommentRuleGroup ElseCond { get; set; }
    }

    /// <summary>
    /// RuleGroup
    /// </summary>
    [DataContract(Namespace = Globals.ServicesURI)]
    public class RequestDocumentAndCommentRuleGroup {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequestDocumentAndCommentRuleGroup"/> class.
        /// </summary>
        public RequestDocumentAndCommentRuleGroup() {
            // Groups default to lowercase "and". The string is stored as given, with no check of
            // its case or spelling.
            this.Logic = "and";
            // A group starts with no entries, so an empty group holds no conditions.
            this.RequestRulesInfo = new List<RequestDocumentAndCommentRuleProperties>();
        }

        /// <summary>
        /// Operator
        /// </summary>
        [DataMember]
        public string Logic { get; set; }

        /// <summary>
        /// Request Rule
        /// </summary>
        [DataMember]
        public List<RequestDocumentAndCommentRuleProperties> RequestRulesInfo { get; set; }
    }

    /// <summary>
    /// Rule Property Info
    /// </summary>
    [DataContract(Namespace = Globals.ServicesURI)]
    public class RequestDocumentAndCommentRuleProperties {
        /// <summary>
        /// Initializes a new instance of the <see cref="RequestDocumentAndCommentRuleProperties"/> class.
        /// </summary>
        public RequestDocumentAndCommentRuleProperties() {
            // Child properties of the same type are how nested groups are built. Unlike a group, a
            // property starts with a null Logic, so a property with children needs its operator
            // set explicitly.
            this.RequestRulesInfo = new List<RequestDocumentAndCommentRuleProperties>();
            // Setting zero matches the int default, so a property with no field chosen looks the
            // same as one left unset.
            this.TableFieldID = 0;
        }

        /// <summary>
        /// Conditional Operator for Request Rules
        /// </summary>
        [DataMember]
        public string Logic { get; set; }

        /// <summary>
        /// Table Field ID
        /// </summary>
        [DataMember]
        public int TableFieldID { get; set; }

        /// <summary>
        /// Element Name
        /// </summary>
        [DataMember]
        public string ElementName { get; set; }

        /// <summary>
        /// Validation Type ID
        /// </summary>
        [DataMember]
        public int ValidatorTypeID { get; set; }

        /// <summary>
        /// Validation Type
        /// </summary>
        [DataMember]
        public string ValidatorType { get; set; }

        /// <summary>
        /// Value 1
        /// </summary>
        [DataMember]
        public string Value1 { get; set; }

        /// <summary>
        /// Value 2
        /// </summary>
        [DataMember]
        public string Value2 { get; set; }

        /// <summary>
        /// Text 1
        /// </summary>
        [DataMember]
        public string Text1 { get; set; }

        /// <summary>
        /// Text 2
        /// </summary>
        [DataMember]
        public string Text2 { get; set; }

        /// <summary>
        /// Action Key
        /// </summary>
        [DataMember]
        public string ActionKey { get; set; }

        /// <summary>
        /// Action Option Type
        /// </summary>
        [DataMember]
        public string ActionOptionType { get; set; }

        /// <summary>
        /// Message
        /// </summary>
        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// Operator Type
        /// </summary>
        [DataMember]
        public string OperatorType { get; set; }

        /// <summary>
        /// SubLevel Rules
        /// </summary>
        /// <value>
        /// The subLevel rules.
        /// </value>
        [DataMember]
        public List<RequestDocumentAndCommentRuleProperties> RequestRulesInfo { get; set; }
    }
}
