using System;

namespace PELTANIX.Common.Extensions
{
    /// <summary>
    /// Holds a string value for an enum field
    /// </summary>
    [AttributeUsage(AttributeTargets.Field)]
    public class StringValueAttribute : Attribute
    {
        /// <summary>
        /// Initializes a new instance of the StringValueAttribute class
        /// </summary>
        /// <param name="value">the string value of the field</param>
        public StringValueAttribute(string value)
        {
            this.Value = value;
        }

        /// <summary>
        /// Returns the string value of the field
        /// </summary>
        public string Value
        {
            get; private set;
        }
    }
}
