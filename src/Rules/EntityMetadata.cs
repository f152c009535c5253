using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using PELTANIX.VUE.Common.Entities;

namespace PELTANIX.VUE.Common.Entities.Rules
{
    /// <summary>
    /// Entity class that represents the selected entity for which metadata is going to be generated for free form rules
    /// </summary>
    [DataContract]
    public class EntityMetadata
    {
        public EntityMetadata()
        {
            this.Properties = new List<PropertyMetadata>();
        }
        /// <summary>
        /// property for Properties which holds the collection oef sll of the properties of the current entity
        /// </summary>
        [DataMember]
        public List<PropertyMetadata> Properties { get; set; }
        /// <summary>
        /// property for EntityName which holds the name of current entity
        /// </summary>
        [DataMember]
        public string EntityName { get; set; }
        /// <summary>
        /// property for AssemblyName which holds the name of current entity's assembly
        /// </summary>
        [DataMember]
        public string AssemblyName { get; set; }
    }
    /// <summary>
    /// Entity class that represents the selected  property for which metadata is going to be generated for free form rules
    /// </summary>
    [DataContract]
    public class PropertyMetadata
    {
        public PropertyMetadata()
        {
            this.EnumValues = new List<string>();
            this.LookupInformation = new LookupValueMetadata();
        }
        /// <summary>
        /// property for PropertyName which represents the name of the current property
        /// </summary>
        [DataMember]
        public string PropertyName { get; set; }
        /// <summary>
        /// property for PropertyTypeName which represents the name of the current property type
        /// </summary>
        [DataMember]
        public string PropertyTypeName { get; set; }
        /// <summary>
        /// property for IsCollection that tells whether the current property is a collection with other standard properties or not
        /// </summary>
        [DataMember]
        public bool IsCollection { get; set; }
        /// <summary>
        /// property for IsGenericCollection that tells whether the current property is a generic collection with other standard properties or not
        /// </summary>
        [DataMember]
        public bool IsGenericCollection { get; set; }
        /// <summary>
        /// property for GenericMemberType that current genericcollection is of what type
        /// </summary>
        [DataMember]
        public string GenericMemberType { get; set; }
        /// <summary>
        /// property for IsEnum that tells whether the current property is a enum with other standard properties or not
        /// </summary>
        [DataMember]
        public bool IsEnum { get; set; }
        /// <summary>
        /// property for EnumValues that tells the current collection of enum values belong to current property
        /// </summary>
        [DataMember]
        public List<string> EnumValues { get; set; }
        /// <summary>
        /// property for HasLookup that tells whether the current property is a lookup with other standard properties or not
        /// </summary>
        [DataMember]
        public bool HasLookup { get; set; }
        /// <summary>
        /// property for LookupInformation which tells the metadata information of current lookup
        /// </summary>
        [DataMember]
        public LookupValueMetadata LookupInformation { get; set; }
        /// <summary>
        /// property for PropertyType which tells the type of the current property
        /// </summary>
        public Type PropertyType { get; set; }
    }
    /// <summary>
    /// Entity class that represents the metadata information of the current property which IS NOT A standard property
    /// </summary>
    [DataContract]
    [KnownType(typeof(DisplayLevel))]
    [KnownType(typeof(DisplayType))]
    public class LookupValueMetadata
    {
        public LookupValueMetadata()
        {
            this.ValuesTree = new List<Tree>();
        }
        /// <summary>
        /// property for CategoryName which represnets th category of the lookup that belongs to current entity
        /// </summary>
        [DataMember]
        public string CategoryName { get; set; }
        /// <summary>
        /// property for LookupSourceKey which tells the main category information of current lookup
        /// </summary>
        [DataMember]
        public string LookupSourceKey { get; set; }
        /// <summary>
        /// property for ShowChildItems that tells whether current lookup value has any under lings as in tree structures or not
        /// </summary>
        [DataMember]
        public bool ShowChildItems { get; set; }
        /// <summary>
        /// property for DisplayLevelType which tells the level of current lookup item in treeview fashion
        /// </summary>
        [DataMember]
        //enum
        public DisplayLevel DisplayLevelType { get; set; }
        /// <summary>
        ///  property that tells which kind of value it represents like value, text or Both value and text
        /// </summary>
        [DataMember]
        public DisplayType DisplayTypeInfo { get; set; }
        /// <summary>
        ///  property that tells the complete tree structure information of current lookup item
        /// </summary>
        [DataMember]
        public List<Tree> ValuesTree { get; set; }
    }
    /// <summary>
    /// Entity class that represents the tree view structure for LookupValueMetadata
    /// </summary>
    [DataContract]
    public class Tree
    {
        /// <summary>
        /// property for ItemName which tells the name of the tree node
        /// </summary>
        [DataMember]
        public string ItemName { get; set; }
        /// <summary>
        /// property for ItemValue which tells the value of the tree node
        /// </summary>
        [DataMember]
        public string ItemValue { get; set; }
        /// <summary>
        /// Ptoperty for Children which tells the subtree node details
        /// </summary>
        [DataMember]
        public List<Tree> Children { get;set; }
    }
}
