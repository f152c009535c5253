/*
 * Serializes bool and bool? values as the JSON integers 1 and 0 through Json.NET, and writes JSON
 * null for a missing value. The converter only writes: any deserialization routed through it
 * throws NotSupportedException. A model that carries this converter therefore has to be read
 * through some other path.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// Converts boolean to a specific value.
    /// </summary>
    /// <remarks>Does not support reading.</remarks>
    public class JsonBooleanTypeConverter : JsonConverter {
        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns><value>true</value> if this instance can convert the specified object type; otherwise, <value>false</value>.</returns>
        public override bool CanConvert(Type objectType) {
            // Matching bool? as well as bool means nullable flags are also written as numbers, not
            // as true or false.
            return objectType == typeof(bool) || objectType == typeof(bool?);
        }

        /// <summary>
        /// Reads the JSON representation of the object.
        /// </summary>
        /// <param name="reader">The <see cref="T:Newtonsoft.Json.JsonReader"/> to read from.</param>
        /// <param name="objectType">Type of the object.</param>
        /// <param name="existingValue">The existing value of object being read.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <returns>The object value.</returns>
        /// <exception cref="System.NotSupportedException">Reading is not supported.</exception>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer) {
            // If the converter is registered on a serializer that also reads, every bool or bool?
            // read through that serializer fails here.
            throw new NotSupportedException("Reading is not supported.");
        }

        /// <summary>
        /// Writes the JSON representation of the object.
        /// </summary>
        /// <param name="writer">The <see cref="T:Newtonsoft.Json.JsonWriter"/> to write to.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <remarks>
        /// Changes the boolean to an integer.
        /// </remarks>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            // Null is written as JSON null rather than 0, so an unset value stays distinct from
            // false.
            if (value == null) {
                writer.WriteNull();
                return;
            }

            // The unboxing cast relies on CanConvert having admitted only bool or bool?. For
            // example, true writes 1, while false skips this branch and writes 0 below.
            if ((bool)value) {
                writer.WriteValue(1);
                return;
            }

            writer.WriteValue(0);
        }
    }
}
