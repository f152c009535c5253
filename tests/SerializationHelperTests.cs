/*
 * Round-trips entities through SerializationHelper's SerializeObjectToXML and
 * DeserializeXMLToObject and asserts that chosen fields survive. The first test pairs one entity
 * with each explicit SerializerType and passes the same type to both calls, so XML written by a
 * serializer is read back by that same serializer. The second test uses the overloads without a
 * serializer argument, so it checks whatever default the helper applies. Nested collections are
 * filled so that the copies show child items are carried, not just top-level values.
 */
using System.Collections.Generic;
using Xunit;

namespace PELTANIX.VUE.Common.Entities.Tests
{
    public class SerializationHelperTests
    {
        [Fact]
        public void EachSerializerRoundTripsItsContract()
        {
            var filter = new Filter { FilterName = "Open" };
            // Adds to Condition without assigning it first, so a new Filter must already hold a
            // non-null list.
            filter.Condition.Add(new Condition { FilterDetailID = 3 });
            var section = new QuestionnaireSection { Title = "Safety", SortOrder = 2 };
            // Accented text checks that non-ASCII characters come back unchanged through
            // XmlSerializer.
            var condition = new Condition { FilterDetailID = 5, DisplayText = "Statut: déjà ouvert" };

            Filter filterCopy = SerializationHelper.DeserializeXMLToObject<Filter>(
                SerializationHelper.SerializeObjectToXML(filter, SerializerType.DataContractSerializer), SerializerType.DataContractSerializer);
            QuestionnaireSection sectionCopy = SerializationHelper.DeserializeXMLToObject<QuestionnaireSection>(
                SerializationHelper.SerializeObjectToXML(section, SerializerType.NetDataContractSerializer), SerializerType.NetDataContractSerializer);
            Condition conditionCopy = SerializationHelper.DeserializeXMLToObject<Condition>(
                SerializationHelper.SerializeObjectToXML(condition, SerializerType.XmlSerializer), SerializerType.XmlSerializer);

            Assert.Equal("Open", filterCopy.FilterName);
            // Indexing [0] throws if the child list came back empty, so this also checks that the
            // list was restored.
            Assert.Equal(3, filterCopy.Condition[0].FilterDetailID);
            Assert.Equal("Safety", sectionCopy.Title);
            Assert.Equal(2, sectionCopy.SortOrder);
            Assert.Equal("Statut: déjà ouvert", conditionCopy.DisplayText);
        }

        [Fact]
        public void ContractsOutsideBaseEntityCarryEachMember()
        {
            var security = new ActionControllerSecurity { ActionName = "Edit", UserID = 9 };
            var right = new ActionControllerRight { ControllerName = "Request", IsValid = true };
            // Tabs is assigned explicitly here, unlike Filter.Condition, which is used as the
            // constructor leaves it.
            var page = new PageContentDetailComposite { Tabs = new List<PageContentDetailParts> { new PageContentDetailParts { GUID = "tab-1" } } };

            ActionControllerSecurity securityCopy = SerializationHelper.DeserializeXMLToObject<ActionControllerSecurity>(
                SerializationHelper.SerializeObjectToXML(security));
            ActionControllerRight rightCopy = SerializationHelper.DeserializeXMLToObject<ActionControllerRight>(
                SerializationHelper.SerializeObjectToXML(right));
            PageContentDetailComposite pageCopy = SerializationHelper.DeserializeXMLToObject<PageContentDetailComposite>(
                SerializationHelper.SerializeObjectToXML(page));

            Assert.Equal("Edit", securityCopy.ActionName);
            Assert.Equal(9, securityCopy.UserID);
            Assert.Equal("Request", rightCopy.ControllerName);
            Assert.True(rightCopy.IsValid);
            // Reading a nested item's GUID confirms that list elements, not just the list, are
            // deserialized.
            Assert.Equal("tab-1", pageCopy.Tabs[0].GUID);
        }
    }
}
