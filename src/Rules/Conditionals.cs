using System.Collections.Generic;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Rules
{
    [DataContract]
    public class Conditional
    {
        // The condition to evaluate
        // It is null for else conditions 
        [DataMember]
        public IfCondition IfCond { get; set; }

        // If the condition passes, then this is executed
        // This is null for else conditions
        [DataMember]
        public ThenCondition ThenCond { get; set; }

        // If the condition fails, THEN THE set of rules in 
        // the rules collection is applied
        // This is null for if condition
        [DataMember]
        public ElseCondition ElseCond { get; set; }


    }

    [DataContract]
    public class IfCondition
    {
        [DataMember]
        // main group under which there could be 
        // multiple sub groups for the and/or conditions
        // which at the end are resolved into a bool
        public List<Groups> SubGroups { get; set; }
    }

    [DataContract]
    public class ThenCondition
    {
        // If the condition passes, THEN THE this set of rules 
        // is applied
        [DataMember]
        public List<FreeFormRule> Rules { get; set; }
    }

    [DataContract]
    public class ElseCondition
    {
        // If the condition fails, THEN THE set of rules in the
        // rules collection is applied
        [DataMember]
        public List<FreeFormRule> Rules { get; set; }
    }

    [DataContract]
    public class Groups
    {
        // WhenClientHasProperty, WhenClientHasEntity
        // where the client has a particular property related to Vue (Exists in VUE)
        [DataMember]
        public string Condition { get; set; }

        // Collection of FREEFORM OR INPUT rules which do not normalize a value or create a tuple
        [DataMember]
        public List<FreeFormRule> Rules { get; set; }

        [DataMember]
        public List<Groups> SubGroups { get; set; }

    }
}
