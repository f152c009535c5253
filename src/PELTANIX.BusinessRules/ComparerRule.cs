using System;

namespace PELTANIX.BusinessRules
{
    /// <summary>
    /// Field rule that compares the value with a fixed comparer value
    /// </summary>
    public class ComparerRule
    {
        /// <summary>
        /// Initializes a new instance of the ComparerRule class
        /// </summary>
        /// <param name="comparer">value to compare with</param>
        /// <param name="errorMessage">message of the broken rule</param>
        /// <param name="operation">the comparison to hold</param>
        public ComparerRule(string comparer, string errorMessage, ComparerEnum operation)
        {
            this.Comparer = comparer;
            this.ErrorMessage = errorMessage;
            this.Operation = operation;
        }

        /// <summary>
        /// Returns the value to compare with
        /// </summary>
        public string Comparer
        {
            get; set;
        }

        /// <summary>
        /// Returns the message of the broken rule
        /// </summary>
        public string ErrorMessage
        {
            get; set;
        }

        /// <summary>
        /// Returns the comparison to hold
        /// </summary>
        public ComparerEnum Operation
        {
            get; set;
        }

        /// <summary>
        /// Compares as numbers when both parse, else as dates when both parse, else as ordinal strings
        /// </summary>
        /// <param name="value">value of the field</param>
        /// <param name="comparer">value to compare with</param>
        /// <param name="errorMessage">message of the broken rule</param>
        /// <param name="operation">the comparison to hold</param>
        /// <returns>true when the value is empty or the comparison holds</returns>
        public bool Validate(string value, string comparer, string errorMessage, ComparerEnum operation)
        {
            this.ErrorMessage = errorMessage;

            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            int result;
            decimal number, comparerNumber;
            DateTime date, comparerDate;
            if (decimal.TryParse(value, out number) && decimal.TryParse(comparer, out comparerNumber))
            {
                result = number.CompareTo(comparerNumber);
            }
            else if (DateTime.TryParse(value, out date) && DateTime.TryParse(comparer, out comparerDate))
            {
                result = date.CompareTo(comparerDate);
            }
            else
            {
                result = string.CompareOrdinal(value, comparer);
            }

            return operation == ComparerEnum.LessThanOrEqualTo ? result <= 0 : result >= 0;
        }
    }
}
