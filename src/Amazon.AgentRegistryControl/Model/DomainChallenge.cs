using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// The DNS challenge that the publisher has to solve to verify they own the domain
    /// backing their published identifier.
    /// </summary>
    public partial class DomainChallenge
    {
        /// <summary>
        /// Gets and sets the property RecordName. 
        /// <para>
        /// The fully-qualified DNS record name that needs to be created as a TXT record.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=512)]
        public string RecordName { get; set; }
        // Check to see if RecordName property is set
        internal bool IsSetRecordName()
        {
            // This is the name of the TXT record, at most 512 characters. Null marks it unset, but
            // an empty string does not.
            return this.RecordName != null;
        }

        /// <summary>
        /// Gets and sets the property RecordValue. 
        /// <para>
        /// The value that needs to be created as the TXT record value at <c>recordName</c>.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1024)]
        public string RecordValue { get; set; }
        // Check to see if RecordValue property is set
        internal bool IsSetRecordValue()
        {
            // The TXT value may be up to 1024 characters, twice the limit on the record name.
            return this.RecordValue != null;
        }

    }
}
