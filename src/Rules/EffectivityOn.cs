/*
 * Data-contract choice between Rule and Ruleset, under the default contract namespace.
 */
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Rules
{
    [DataContract]
    public enum EffectivityOn
    {
        [EnumMember]
        Rule,
        [EnumMember]
        Ruleset
    }
}
