/*
 * Drives BaseEntity.Validate through QuestionnaireSection, one rule kind per test: required,
 * regex, range, comparer, custom expression, custom assembly and custom DB rules, plus sort order
 * and StopValidation. xUnit makes a new instance for each test, so _rules starts empty and AddRule
 * rows build up only within one test. The Validate helper attaches the table, runs validation,
 * checks that ResponseMessage equals GetBrokenRulesString and returns the broken messages in
 * order.
 */
using System;
using System.Data;
using System.Linq;
using Xunit;

namespace PELTANIX.VUE.Common.Entities.Tests
{
    public class BaseEntityValidateTests
    {
        /// <summary>
        /// CustomAssemblyRule loads the assembly by this name, gets the type (throwing if it is
        /// absent) and invokes the method, creating an instance only when the method is not static.
        /// </summary>
        private const string HasTitleRule =
            "<AssemblyInformation><AssemblyName>PELTANIX.VUE.Common.Entities.Tests</AssemblyName>" +
            "<TypeName>PELTANIX.VUE.Common.Entities.Tests.SectionRules</TypeName><MethodName>HasTitle</MethodName></AssemblyInformation>";

        /// <summary>
        /// Column order must match the positional values in AddRule's Rows.Add call.
        /// </summary>
        private readonly DataTable _rules = new DataTable("Rules")
        {
            Columns =
            {
                { "SortOrder", typeof(int) }, { "PropertyName" }, { "StopValidation", typeof(int) }, { "Name" },
                { "ErrorMessage" }, { "ExpressionValue" }, { "MaxValue" }, { "MinValue" }, { "CompareEnum" },
                { "ASSEMBLYINFORMATION" }, { "CustomDBRuleMasterID", typeof(int) }
            }
        };

        private void AddRule(int sortOrder, string property, string name, string message, string expression = "",
            object max = null, object min = null, string compare = "", string assembly = "", int stop = 0, object dbRuleID = null)
        {
            // Missing bounds and rule IDs go in as DBNull, which RangeRule's IsNoBound treats as
            // no bound.
            this._rules.Rows.Add(sortOrder, property, stop, name, message, expression, max ?? DBNull.Value,
                min ?? DBNull.Value, compare, assembly, dbRuleID ?? DBNull.Value);
        }

        private string[] Validate(QuestionnaireSection section)
        {
            // Rules is set on each call, so one test can run the same table against two sections.
            section.Rules = this._rules;
            section.Validate("QuestionnaireSection");
            Assert.Equal(section.GetBrokenRulesString(), section.ResponseMessage);
            return section.GetBrokenRules().Select(rule => rule.Message).ToArray();
        }

        /// <summary>
        /// Validation and Error messages both count as broken rules and make the entity invalid.
        /// </summary>
        [Fact]
        public void BrokenRulesAreListedAndMakeTheEntityInvalid()
        {
            var section = new QuestionnaireSection();
            Assert.True(section.IsValid);

            section.AddBusinessRules(MessageType.Validation, "First", "Test");
            section.AddBusinessRules(MessageType.Error, "Second", "Test");

            Assert.False(section.IsValid);
            Assert.Equal(2, section.GetBrokenRules().Count);
            Assert.Equal("First" + Environment.NewLine + "Second" + Environment.NewLine, section.GetBrokenRulesString());
            // GetBrokenRules must return the same list instance as BrokenRules, not a copy.
            Assert.Same(section.GetBrokenRules(), section.BrokenRules);
        }

        [Fact]
        public void ValidateRunsTheRulesTableAndSetsResponseMessage()
        {
            // Title is unset, so RequiredRule breaks; "hr" is lower case, so [A-Z]+ fails.
            this.AddRule(1, "Title", "RequiredRule", "Title is required.");
            this.AddRule(2, "Category", "RegExRule", "Category takes capitals.", "[A-Z]+");
            var section = new QuestionnaireSection { Category = "hr", Rules = this._rules };

            section.Validate("QuestionnaireSection");

            Assert.False(section.IsValid);
            Assert.Equal("Title is required." + Environment.NewLine + "Category takes capitals." + Environment.NewLine, section.ResponseMessage);
        }

        [Fact]
        public void RulesRunInSortOrder()
        {
            // The rows are added out of order, and the messages are expected in SortOrder order.
            this.AddRule(2, "Category", "RequiredRule", "Second");
            this.AddRule(1, "Title", "RequiredRule", "First");

            Assert.Equal(new[] { "First", "Second" }, this.Validate(new QuestionnaireSection()));
        }

        [Fact]
        public void StopValidationStopsAtTheFirstBrokenRule()
        {
            // StopValidation takes effect only when its rule breaks: rule 1 passes because Title
            // is set, rule 2 breaks and stops the run, so rule 3 never reports the empty
            // Description.
            this.AddRule(1, "Title", "RequiredRule", "Title is required.", stop: 1);
            this.AddRule(2, "Category", "RequiredRule", "Category is required.", stop: 1);
            this.AddRule(3, "Description", "RequiredRule", "Description is required.");

            Assert.Equal(new[] { "Category is required." }, this.Validate(new QuestionnaireSection { Title = "Safety" }));
        }

        [Fact]
        public void RequiredRuleBreaksOnBlankAndOnThePlaceholder()
        {
            this.AddRule(1, "Title", "RequiredRule", "Title is required.");
            this.AddRule(2, "Category", "RequiredRule", "Category is required.");
            // The placeholder "0" counts as no value: SortOrder 0 breaks, SectionID 4 passes, and
            // the whitespace-only Category breaks like a blank one.
            this.AddRule(3, "SortOrder", "RequiredRule", "Sort order is required.", "0");
            this.AddRule(4, "SectionID", "RequiredRule", "Section is required.", "0");

            var section = new QuestionnaireSection { Title = "Safety", Category = "  ", SortOrder = 0, SectionID = 4 };

            Assert.Equal(new[] { "Category is required.", "Sort order is required." }, this.Validate(section));
        }

        [Fact]
        public void RegExRuleMatchesTheWholeValueAndPassesAnEmptyOne()
        {
            this.AddRule(1, "Category", "RegExRule", "Category takes capitals.", "[A-Z]+");
            this.AddRule(2, "Title", "RegExRule", "Title takes capitals.", "[A-Z]+");
            this.AddRule(3, "Description", "RegExRule", "Description takes capitals.", "[A-Z]+");

            // "HR" matches; "HR1" fails because the pattern must cover the trailing digit; the
            // null Description passes as empty.
            var section = new QuestionnaireSection { Category = "HR", Title = "HR1" };

            Assert.Equal(new[] { "Title takes capitals." }, this.Validate(section));
        }

        [Fact]
        public void RangeRuleHoldsAStringsLengthAndANumberBetweenItsBounds()
        {
            // Strings are checked by length: "Safety" has 6 characters, more than 5; SectionID 20
            // exceeds 10 with no minimum; the empty max on rule 4 means no upper bound, and 7 is
            // at least 3.
            this.AddRule(1, "Title", "RangeRule", "Title is too long.", max: "5", min: "1");
            this.AddRule(2, "Category", "RangeRule", "Category is too long.", max: "5", min: "1");
            this.AddRule(3, "SectionID", "RangeRule", "Section is too high.", max: "10");
            this.AddRule(4, "SortOrder", "RangeRule", "Sort order is too low.", max: "", min: "3");

            var section = new QuestionnaireSection { Title = "Safety", Category = "HR", SectionID = 20, SortOrder = 7 };

            Assert.Equal(new[] { "Title is too long.", "Section is too high." }, this.Validate(section));
        }

        [Fact]
        public void ComparerRuleComparesNumbersAsNumbersAndFormatsItsMessage()
        {
            // Compared as numbers, 9 is below 10 and breaks; compared ordinally, "9" would sort
            // after "10" and pass. {0} is expected to be filled with the comparer value.
            this.AddRule(1, "SectionID", "ComparerRule", "Section must be at least {0}.", "10", compare: "GreaterThanOrEqualTo");
            this.AddRule(2, "SortOrder", "ComparerRule", "Sort order must be at most {0}.", "10", compare: "LessThanOrEqualTo");

            var section = new QuestionnaireSection { SectionID = 9, SortOrder = 5 };

            Assert.Equal(new[] { "Section must be at least 10." }, this.Validate(section));
        }

        [Fact]
        public void CustomRuleBreaksWhenItsExpressionHoldsAndDoublesApostrophes()
        {
            // The rule breaks when its expression is true. The apostrophe in "O'Brien" is expected
            // to be doubled when the value replaces {0}, so the expression holds; "Open" differs
            // from "Closed", so the Category rule passes.
            this.AddRule(1, "Title", "CustomRule", "Title may not be O'Brien.", "'{0}' = 'O''Brien'", compare: "Title");
            this.AddRule(2, "Category", "CustomRule", "Category may not be Closed.", "'{0}' = 'Closed'", compare: "Category");

            var section = new QuestionnaireSection { Title = "O'Brien", Category = "Open" };

            Assert.Equal(new[] { "Title may not be O'Brien." }, this.Validate(section));
        }

        [Fact]
        public void CustomRuleIsSkippedWhenPlaceholdersAndPropertiesDifferInNumber()
        {
            // The expression has two placeholders but the CompareEnum column names only one
            // property, and the rule is expected to produce no message.
            this.AddRule(1, "Title", "CustomRule", "Title and Category differ.", "'{0}' <> '{1}'", compare: "Title");

            Assert.Empty(this.Validate(new QuestionnaireSection { Title = "A", Category = "B" }));
        }

        [Fact]
        public void CustomAssemblyRuleCallsTheNamedMethodWithTheEntity()
        {
            this.AddRule(1, "Title", "CustomAssemblyRule", "Title is missing.", assembly: HasTitleRule);

            // HasTitle is expected to pass with a title and to break without one.
            Assert.Empty(this.Validate(new QuestionnaireSection { Title = "Safety" }));
            Assert.Equal(new[] { "Title is missing." }, this.Validate(new QuestionnaireSection()));
        }

        [Fact]
        public void CustomDBValidatorRowsAreCheckedByTheDataLayer()
        {
            // Messages come from the ErrorMessage of the CustomDBRules.xml entry whose ID matches,
            // so the row message is empty; rule 1 holds for "Safety", rule 2 breaks for "Sales",
            // and the DB messages precede the Description message in sort order.
            this.AddRule(1, "Title", "CustomDBValidator", "", dbRuleID: 1);
            this.AddRule(2, "Category", "CustomDBValidator", "", dbRuleID: 2);
            this.AddRule(3, "Description", "RequiredRule", "Description is required.");

            var section = new QuestionnaireSection { Title = "Safety", Category = "Sales" };

            Assert.Equal(new[] { "Category must be HR or IT.", "Description is required." }, this.Validate(section));
        }

        [Fact]
        public void CustomDBValidatorWithStopValidationIsSentAlone()
        {
            // Rule 2 breaks and has StopValidation set, so only its message is expected; no result
            // from the SortOrder rule appears.
            this.AddRule(1, "Category", "CustomDBValidator", "", stop: 1, dbRuleID: 2);
            this.AddRule(2, "SortOrder", "CustomDBValidator", "", dbRuleID: 3);

            Assert.Equal(new[] { "Category must be HR or IT." }, this.Validate(new QuestionnaireSection { Category = "Sales" }));
        }
    }
}
