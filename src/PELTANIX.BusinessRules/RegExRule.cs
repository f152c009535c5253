using System.Text.RegularExpressions;

namespace PELTANIX.BusinessRules
{
    /// <summary>
    /// Field rule that requires the whole value to match a regular expression
    /// </summary>
    public class RegExRule
    {
        /// <summary>
        /// Initializes a new instance of the RegExRule class
        /// </summary>
        /// <param name="expression">regular expression pattern</param>
        /// <param name="errorMessage">message of the broken rule</param>
        public RegExRule(string expression, string errorMessage)
        {
            this.Expression = expression;
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Returns the regular expression pattern
        /// </summary>
        public string Expression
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
        /// Returns false when a value is given and does not match the whole pattern
        /// </summary>
        /// <param name="value">value of the field</param>
        /// <param name="expression">regular expression pattern</param>
        /// <param name="errorMessage">message of the broken rule</param>
        /// <returns>true when the value is empty or matches</returns>
        public bool Validate(string value, string expression, string errorMessage)
        {
            this.ErrorMessage = errorMessage;

            return string.IsNullOrEmpty(value) || Regex.IsMatch(value, @"\A(?:" + expression + @")\z");
        }
    }
}
