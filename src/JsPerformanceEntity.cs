/*
 * Holds one client-side timing entry as four plain string properties; timeTaken is kept as text
 * rather than as a number.
 */
namespace PELTANIX.VUE.Common.Entities {
    using Newtonsoft.Json;
    using Newtonsoft.Json.Converters;

    /// <summary>
    /// Client-side performance entry
    /// </summary>
    public class JsPerformanceEntity {
        public string method { get; set; }
        public string url { get; set; }

        public string timeTaken { get; set; }

        public string perfLoggGUID { get; set; }
    }
}
