namespace PELTANIX.VUE.Common.Entities
{
    /// <summary>
    /// Values shared by the entities and their data contracts
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Contract namespace of the services entities, the same as BaseEntity's
        /// </summary>
        public const string ServicesURI = "http://www.entities.example";
    }
}
