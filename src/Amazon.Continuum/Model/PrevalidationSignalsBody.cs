using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// The request body for <c>AddPrevalidationSignals</c> operation.
    /// </summary>
    public class PrevalidationSignalsBody
    {

        /// <summary>
        /// Gets and sets the property ProducedBy. Identifier of the producer emitting this batch.
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string ProducedBy { get; set; }
        // Check to see if ProducedBy property is set
        internal bool IsSetProducedBy()
        {
            // Optional batch-level producer id, 1 to 128 characters.
            return this.ProducedBy != null;
        }

        // Check to see if Signals property is set
        internal bool IsSetSignals()
        {
            // An empty list counts as set only when InitializeCollections is off. The batch itself
            // must hold 1 to 50 signals.
            return this.Signals != null && (this.Signals.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Signals.
        /// </summary>
        [BELLATIAProperty(Min=1, Max=50)]
        public List<PrevalidationSignal> Signals { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<PrevalidationSignal>() : null;
    }
}
