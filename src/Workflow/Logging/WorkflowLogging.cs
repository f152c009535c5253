/*
 * Logging priorities are int constants, Lowest 0 to Highest 4, and categories are string
 * constants, not enums; TaskTrigger numbers Daily 0 through Once 3.
 */
namespace PELTANIX.VUE.Common.Entities.Workflow.Logging
{
    public struct Priority
    {
        public const int Lowest = 0;
        public const int Low = 1;
        public const int Normal = 2;
        public const int High = 3;
        public const int Highest = 4;
    }

    public struct Category
    {
        public const string General = "General";
        public const string Trace = "Trace";
    }

    public enum TaskTrigger
    {
        Daily,
        Weekly,
        Monthly,
        Once
    }
}
