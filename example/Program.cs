/*
 * Builds a small rules table, validates a QuestionnaireSection against it and prints the outcome,
 * then builds a Filter with one Condition and prints it as JSON and as VUE XML.
 */
using System;
using System.Data;

namespace PELTANIX.VUE.Common.Entities.Example
{
    /// <summary>
    /// Validates an entity through its rules, then writes a filter as JSON and as VUE XML
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Runs the example
        /// </summary>
        public static void Main()
        {
            // The tests' table adds columns for range, comparer, assembly and DB rules; these two
            // rows use none of them.
            DataTable rules = new DataTable();
            rules.Columns.Add("SortOrder", typeof(int));
            rules.Columns.Add("PropertyName");
            rules.Columns.Add("StopValidation", typeof(int));
            rules.Columns.Add("Name");
            rules.Columns.Add("ErrorMessage");
            rules.Columns.Add("ExpressionValue");
            // An empty ExpressionValue means RequiredRule has no placeholder, so only a blank
            // Title counts as missing.
            rules.Rows.Add(1, "Title", 0, "RequiredRule", "Title is required.", "");
            // RegExRule matches the whole value, so "general" fails [A-Z]+; with Title unset both
            // rules break and IsValid prints False.
            rules.Rows.Add(2, "Category", 0, "RegExRule", "Category takes capital letters only.", "[A-Z]+");

            QuestionnaireSection section = new QuestionnaireSection { Category = "general", Rules = rules };
            section.Validate("QuestionnaireSection");
            Console.WriteLine("Valid: " + section.IsValid);
            // Write, not WriteLine, because each message in ResponseMessage already ends with a
            // newline.
            Console.Write(section.ResponseMessage);

            Filter filter = new Filter { FilterID = 7, FilterName = "Open requests", WhereQuery = "Status = 'Open'" };
            filter.Condition.Add(new Condition { FilterDetailID = 1, FilterID = 7, DisplayCondition = "Status is Open" });
            Console.WriteLine(filter.ToJson());
            Console.WriteLine(BaseEntity.GetEntityXML(filter, "Filter").OuterXml);
        }
    }
}
