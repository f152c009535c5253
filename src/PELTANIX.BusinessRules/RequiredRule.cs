namespace PELTANIX.BusinessRules
{
    /// <summary>
    /// Field rule that requires a value
    /// </summary>
    public class RequiredRule
    {
        /// <summary>
        /// Initializes a new instance of the RequiredRule class
        /// </summary>
        /// <param name="errorMessage">message of the broken rule</param>
        /// <param name="expression">placeholder value that counts as no value, if any</param>
        public RequiredRule(string errorMessage, string expression)
        {
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Returns the message of the broken rule
        /// </summary>
        public string ErrorMessage
        {
            get; set;
        }

        /// <summary>
        /// Returns false when the value is blank or equals the placeholder expression
        /// </summary>
        /// <param name="value">value of the field</param>
        /// <param name="expression">placeholder value that counts as no value, if any</param>
        /// <param name="errorMessage">message of the broken rule</param>
        /// <returns>true when the value is present</returns>
        public bool Validate(string value, string expression, string errorMessage)
        {
            this.ErrorMessage = errorMessage;

            if (string.IsNullOrWhiteSpace(value))
            {
                return false;
            }

            return string.IsNullOrEmpty(expression) || value.Trim() != expression.Trim();
        }
    }
}
