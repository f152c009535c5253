/*
 * Writes strings to JSON unchanged, except that null, empty or whitespace-only text becomes JSON
 * null. Blank input therefore never appears in the output as an empty or padded string. Like the
 * other converters here, it supports writing only, and reading through it throws
 * NotSupportedException.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// Nullable String Converter
    /// </summary>
    public class JsonNullableStringConverter : JsonConverter {
        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns><value>true</value> if this instance can convert the specified object type; otherwise, <value>false</value>.</returns>
        public override bool CanConvert(Type objectType) {
            // Only the exact string type is claimed, so every other type keeps Json.NET's default
            // handling.
            return objectType == typeof(string);
        }

        /// <summary>
        /// Reads the JSON representation of the object.
        /// </summary>
        /// <param name="reader">The <see cref="T:Newtonsoft.Json.JsonReader"/> to read from.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value of object being read.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <returns>
        /// The object value.
        /// </returns>
        /// <exception cref="System.NotSupportedException">Reading is not supported.</exception>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            // Any string read through a serializer that has this converter registered fails here
            // instead of falling back to default parsing.
            throw new NotSupportedException("Reading is not supported.");
        }

        /// <summary>
        /// Writes the JSON representation of the object.
        /// </summary>
        /// <param name="writer">The <see cref="T:Newtonsoft.Json.JsonWriter"/> to write to.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <remarks>
        /// Writes null for an empty or whitespace string.
        /// </remarks>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            // IsNullOrWhiteSpace treats "", spaces, tabs and line breaks alike. For example, "   "
            // is written as null, while " a " is written with its spaces intact.
            if (value == null || string.IsNullOrWhiteSpace(value.ToString())) {
                writer.WriteNull();
                return;
            }

            // Non-blank text is written exactly as given, with no trimming.
            writer.WriteValue(value);
        }
    }
}
