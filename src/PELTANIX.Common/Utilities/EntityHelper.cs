using System.Xml.Linq;
using PELTANIX.VUE.Common.Entities;

namespace PELTANIX.Common.Utilities
{
    /// <summary>
    /// Helpers for handing entities to the data layer
    /// </summary>
    public static class EntityHelper
    {
        /// <summary>
        /// Returns the entity's data contract XML with its namespaces taken off
        /// </summary>
        /// <param name="entity">the entity</param>
        /// <returns>the entity as plain XML</returns>
        public static XElement SqlSerializeEntity(object entity)
        {
            return XElement.Parse(BaseEntity.RemoveAllNamespaces(SerializationHelper.SerializeObjectToXML(entity)));
        }
    }
}
