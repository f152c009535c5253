/*
 * Serializes nullable integers so that both null and -1 are written as JSON null. This lets -1 act
 * as a no-value marker on the .NET side while consumers of the JSON see a plain null. Every other
 * integer, including 0 and other negatives, is written as a number. Like the other converters
 * here, it only writes, and reading through it throws.
 */
namespace PELTANIX.VUE.Common.Entities {
    using System;

    using Newtonsoft.Json;

    /// <summary>
    /// Convert IF DefaultValue -1, then serialize as NULL in JSON else value
    /// </summary>
    public class JsonIntDefaultConverter : JsonConverter {
        /// <summary>
        /// Determines whether this instance can convert the specified object type.
        /// </summary>
        /// <param name="objectType">Type of the object.</param>
        /// <returns><value>true</value> if this instance can convert the specified object type; otherwise, <value>false</value>.</returns>
        public override bool CanConvert(Type objectType) {
            // Only int? is claimed when the serializer looks a converter up by type, so plain int
            // members are not affected by the -1 rule in that case.
            return objectType == typeof(int?);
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
            // Any int? read through a serializer that has this converter registered fails here.
            throw new NotSupportedException("Reading is not supported.");
        }

        /// <summary>
        /// Writes the JSON representation of the object.
        /// </summary>
        /// <param name="writer">The <see cref="T:Newtonsoft.Json.JsonWriter"/> to write to.</param>
        /// <param name="value">The value.</param>
        /// <param name="serializer">The calling serializer.</param>
        /// <remarks>
        /// Writes null for the default value -1.
        /// </remarks>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer) {
            // Null is checked first because the unboxing cast below would throw on a null
            // reference.
            if (value == null) {
                writer.WriteNull();
                return;
            }

            // A non-null int? is boxed as a plain int, which is why the cast to int holds.
            var val = (int)value;

            // -1 is the only value mapped to null. For example, -1 writes null, while 0 writes 0
            // and -2 writes -2.
            if (val == -1) {
                writer.WriteNull();
                return;
            }

            // Any other integer is written as its numeric value.
            writer.WriteValue(val);
        }
    }
}
