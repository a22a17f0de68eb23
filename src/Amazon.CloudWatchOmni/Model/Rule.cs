using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// A policy rule containing either an access control specification or a data transformation
    /// specification. Each rule must contain exactly one property.
    /// </summary>
    public partial class Rule
    {
        /// <summary>
        /// Gets and sets the property TelemetryRule. 
        /// <para>
        /// A telemetry rule that defines access control by specifying OpenTelemetry resource types,
        /// actions, and conditions.
        /// </para>
        /// </summary>
        public TelemetryRule TelemetryRule { get; set; }

        // Check to see if TelemetryRule property is set
        internal bool IsSetTelemetryRule()
        {
            // A null TelemetryRule reports as unset. Its inner fields are not inspected, so a rule
            // holding an empty TelemetryRule object still reads as set.
            return this.TelemetryRule != null;
        }
    }
}
