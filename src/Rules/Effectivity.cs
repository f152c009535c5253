/*
 * Holds the EffectivityOn target and a nullable date window, so either end of EffectiveFrom to
 * EffectiveTo may be left unset.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities.Rules
{
    [DataContract]
    [KnownType(typeof(EffectivityOn))]
    public class Effectivity
    {
        [DataMember]
        public EffectivityOn EffectityAppliedTo { get; set; }
        [DataMember]
        public DateTime? EffectiveFrom { get; set; }
        [DataMember]
        public DateTime? EffectiveTo { get; set; }
    }
}
