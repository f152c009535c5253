/*
 * Checks ToJson and the custom JSON converters. Names come from the JSON property names, members
 * that are not data members are left out, and dates are written without a time. Each converter has
 * its own write rule for values and for null, and each throws on reading.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace PELTANIX.VUE.Common.Entities.Tests
{
    public class JsonTests
    {
        [Fact]
        public void ToJsonWritesJsonPropertyNamesDataMembersOnlyAndShortDates()
        {
            var filter = new Filter { FilterID = 7, FilterName = "Open" };
            filter.Condition.Add(new Condition { FilterDetailID = 3, DisplayText = "Status is Open" });
            JObject json = JObject.Parse(filter.ToJson());
            JObject request = JObject.Parse(new EntityRequest { RequestDate = new DateTime(2026, 3, 4) }.ToJson());

            // Keys are the JSON property names such as "id", "name" and "text", not the C#
            // property names.
            Assert.Equal(7, (int)json["id"]);
            Assert.Equal("Open", (string)json["name"]);
            Assert.Equal("Status is Open", (string)json["condition"][0]["text"]);
            // Members that are not data members, such as Rules, IsValid and CURRENT_DATE, are
            // absent from the output.
            Assert.Null(json["CURRENT_DATE"]);
            Assert.Null(json["Rules"]);
            Assert.Null(json["IsValid"]);
            // The date is written as month, day and four-digit year with slashes and no time part.
            Assert.Equal("03/04/2026", (string)request["RequestDate"]);
        }

        [Fact]
        public void ConvertersWriteTheirValues()
        {
            // Booleans are written as 1 and 0.
            Assert.Equal("[1,0]", JsonConvert.SerializeObject(new bool?[] { true, false }, new JsonBooleanTypeConverter()));
            // Only -1 becomes null; 0 and -2 are written unchanged.
            Assert.Equal("[null,0,-2]", JsonConvert.SerializeObject(new int?[] { -1, 0, -2 }, new JsonIntDefaultConverter()));
            // Empty and whitespace-only strings become null; other strings keep their surrounding
            // spaces.
            Assert.Equal("[null,null,\" a \"]", JsonConvert.SerializeObject(new[] { "", " \t", " a " }, new JsonNullableStringConverter()));
        }

        [Fact]
        public void ConvertersWriteNullForNull()
        {
            foreach (JsonConverter converter in new JsonConverter[] { new JsonBooleanTypeConverter(), new JsonIntDefaultConverter(), new JsonNullableStringConverter() })
            {
                var text = new StringWriter();
                converter.WriteJson(new JsonTextWriter(text), null, JsonSerializer.CreateDefault());
                Assert.Equal("null", text.ToString());
            }
        }

        [Fact]
        public void ReadingThroughAConverterThrows()
        {
            // The converters only write; each one throws NotSupportedException when JSON is read
            // through it.
            Assert.Throws<NotSupportedException>(() => JsonConvert.DeserializeObject<bool?>("1", new JsonBooleanTypeConverter()));
            Assert.Throws<NotSupportedException>(() => JsonConvert.DeserializeObject<int?>("1", new JsonIntDefaultConverter()));
            Assert.Throws<NotSupportedException>(() => JsonConvert.DeserializeObject<string>("\"a\"", new JsonNullableStringConverter()));
        }
    }
}
