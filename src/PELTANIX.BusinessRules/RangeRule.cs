using System;
using System.Globalization;

namespace PELTANIX.BusinessRules
{
    /// <summary>
    /// Field rule that holds the value, or a string's length, between a minimum and a maximum
    /// </summary>
    public class RangeRule
    {
        /// <summary>
        /// Initializes a new instance of the RangeRule class
        /// </summary>
        /// <param name="maxValue">the maximum, none when null, DBNull or empty</param>
        /// <param name="minValue">the minimum, none when null, DBNull or empty</param>
        /// <param name="errorMessage">message of the broken rule</param>
        /// <param name="propertyType">type of the field</param>
        public RangeRule(object maxValue, object minValue, string errorMessage, Type propertyType)
        {
            this.MaxLength = maxValue;
            this.MinLength = minValue;
            this.ErrorMessage = errorMessage;
        }

        /// <summary>
        /// Returns the maximum
        /// </summary>
        public object MaxLength
        {
            get; set;
        }

        /// <summary>
        /// Returns the minimum
        /// </summary>
        public object MinLength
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
        /// Holds a string's length, a date or a number between the bounds
        /// </summary>
        /// <param name="value">value of the field</param>
        /// <param name="maxLength">the maximum, none when null, DBNull or empty</param>
        /// <param name="minLength">the minimum, none when null, DBNull or empty</param>
        /// <param name="errorMessage">message of the broken rule</param>
        /// <param name="propertyType">type of the field</param>
        /// <returns>true when the value is empty or within the bounds</returns>
        public bool Validate(string value, object maxLength, object minLength, string errorMessage, Type propertyType)
        {
            this.ErrorMessage = errorMessage;

            if (string.IsNullOrEmpty(value))
            {
                return true;
            }

            bool isDate = (Nullable.GetUnderlyingType(propertyType) ?? propertyType) == typeof(DateTime);
            IComparable current;
            if (propertyType == typeof(string))
            {
                current = (decimal)value.Length;
            }
            else if (isDate)
            {
                DateTime date;
                if (!DateTime.TryParse(value, out date))
                {
                    return false;
                }
                current = date;
            }
            else
            {
                decimal number;
                if (!decimal.TryParse(value, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.CurrentCulture, out number))
                {
                    return false;
                }
                current = number;
            }

            return (IsNoBound(maxLength) || current.CompareTo(ToBound(maxLength, isDate)) <= 0)
                && (IsNoBound(minLength) || current.CompareTo(ToBound(minLength, isDate)) >= 0);
        }

        /// <summary>
        /// Returns true when the bound is null, DBNull or empty
        /// </summary>
        private static bool IsNoBound(object bound)
        {
            return bound == null || bound == DBNull.Value || string.IsNullOrEmpty(bound.ToString());
        }

        /// <summary>
        /// Converts the bound to a date or a number
        /// </summary>
        private static object ToBound(object bound, bool isDate)
        {
            return isDate ? (object)Convert.ToDateTime(bound) : Convert.ToDecimal(bound);
        }
    }
}
