/*
 * Carries one broken-rule result as a serializable data contract: a message type, plain and HTML
 * message text, and source, tag, client property name and action key strings.
 */
using System;
using System.Runtime.Serialization;

namespace PELTANIX.VUE.Common.Entities
{
    [Serializable]
    [DataContract(Namespace = "http://www.contracts.example")]
    public class BrokenRule
    {
        [DataMember]
        public MessageType MessageType { get; set; }

        [DataMember]
        public string Message { get; set; }

        /// <summary>
        /// This is stored independently of Message, and nothing in this class derives one from the
        /// other.
        /// </summary>
        [DataMember]
        public string HTMLFormatMessage { get; set; }

        [DataMember]
        public string Source { get; set; }

        [DataMember]
        public string Tag { get; set; }

        [DataMember]
        public string ClientPropertyName { get; set; }
        [DataMember]
        public string ActionKey { get; set; }
    }
}
