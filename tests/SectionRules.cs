namespace PELTANIX.VUE.Common.Entities.Tests
{
    /// <summary>
    /// Custom assembly rule that the rule tests name in their ASSEMBLYINFORMATION
    /// </summary>
    public static class SectionRules
    {
        /// <summary>
        /// Returns true when the section has a title
        /// </summary>
        public static bool HasTitle(QuestionnaireSection section)
        {
            return !string.IsNullOrEmpty(section.Title);
        }
    }
}
