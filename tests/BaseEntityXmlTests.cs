/*
 * Checks the XML that BaseEntity writes for a Filter. GetEntityXML produces an upper-cased,
 * namespaced VUE layout with a RESPONSE block of messages, and GetNewEntityXML produces the same
 * layout without one. The static helpers that strip namespaces and upper-case names are checked on
 * small inputs.
 */
using System.Linq;
using System.Xml;
using System.Xml.Linq;
using Xunit;

namespace PELTANIX.VUE.Common.Entities.Tests
{
    public class BaseEntityXmlTests
    {
        private static Filter NewFilter()
        {
            var filter = new Filter { FilterID = 7, FilterName = "Open requests", EntityState = EntityState.Modified };
            filter.AddBusinessRules(MessageType.Validation, "Name is taken.", "Test");
            filter.AddBusinessRules(MessageType.Validation, "Query is empty.", "Test");
            filter.GetBrokenRulesString();
            return filter;
        }

        [Fact]
        public void GetEntityXMLWritesVueXmlWithAResponseMessagePerBrokenRule()
        {
            XDocument xml = XDocument.Parse(BaseEntity.GetEntityXML(NewFilter(), "Filter").OuterXml);
            XNamespace vue = "http://www.vuexml.example";
            XElement filter = xml.Root.Element(vue + "FILTERLIST").Element(vue + "FILTER");

            Assert.Equal("ROOT", xml.Root.Name.LocalName);
            Assert.Equal("Filter", (string)filter.Attribute("Property"));
            Assert.Equal("Open requests", (string)filter.Element(vue + "FILTERNAME"));
            Assert.Equal("FilterName", (string)filter.Element(vue + "FILTERNAME").Attribute("Property"));
            // The unset Description is still written, marked nil="true".
            Assert.Equal("true", (string)filter.Element(vue + "DESCRIPTION").Attribute("nil"));
            // GetEntityXML writes EntityState.Modified as its number, while GetNewEntityXML writes
            // the name "Modified".
            Assert.Equal("8", (string)filter.Element(vue + "ENTITYSTATE"));
            // Validation and rule bookkeeping members are left out of the entity element.
            foreach (string dropped in new[] { "BROKENRULES", "REQUIREDFIELDS", "RESPONSECODE", "RESPONSEMESSAGE", "RULES" })
            {
                Assert.Null(filter.Element(vue + dropped));
            }

            var descriptions = filter.Element(vue + "RESPONSE").Elements(vue + "MESSAGE").Select(m => (string)m.Element(vue + "DESCRIPTION"));
            // The first MESSAGE has an empty description, followed by one message for each broken
            // rule in the order the rules were added.
            Assert.Equal(new[] { "", "Name is taken.", "Query is empty." }, descriptions);
        }

        [Fact]
        public void GetNewEntityXMLWritesVueXmlWithoutAResponse()
        {
            XmlDocument xml = NewFilter().GetNewEntityXML("Filter");
            var names = new XmlNamespaceManager(xml.NameTable);
            names.AddNamespace("v", "http://www.vuexml.example");

            Assert.Equal("Modified", xml.SelectSingleNode("/v:ROOT/v:FILTERLIST/v:FILTER/v:ENTITYSTATE", names).InnerText);
            Assert.Null(xml.SelectSingleNode("//v:RESPONSE", names));
            Assert.Null(xml.SelectSingleNode("//v:BROKENRULES", names));
        }

        [Fact]
        public void RemoveAllNamespacesDropsEveryNamespaceDeclaration()
        {
            // Both default and prefixed namespace declarations are removed, and ordinary
            // attributes are kept.
            string xml = BaseEntity.RemoveAllNamespaces("<a xmlns='urn:x'><b xmlns='urn:y' xmlns:p='urn:z' c='1'>t</b></a>");

            Assert.Equal("<a><b c=\"1\">t</b></a>", XElement.Parse(xml).ToString(SaveOptions.DisableFormatting));
        }

        [Fact]
        public void ConvertElementNamesToUpperKeepsTheNameInProperty()
        {
            var xml = XDocument.Parse("<Entity><Title>t</Title></Entity>");

            BaseEntity.ConvertElementNamesToUpper(xml);

            // Each element name is upper-cased, and its original spelling is kept in a Property
            // attribute.
            Assert.Equal("<ENTITY Property=\"Entity\"><TITLE Property=\"Title\">t</TITLE></ENTITY>", xml.ToString(SaveOptions.DisableFormatting));
        }
    }
}
