using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The tokens a sampling operation used.
    /// </summary>
    public partial class SampleTokenUsage
    {
        /// <summary>
        /// Gets and sets the property Decode.
        /// <para>
        /// The number of decoded tokens.
        /// </para>
        /// </summary>
        public int? Decode { get; set; }

        // Check to see if Decode property is set
        internal bool IsSetDecode()
        {
            return this.Decode.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Prefill.
        /// <para>
        /// The number of prefilled tokens.
        /// </para>
        /// </summary>
        public int? Prefill { get; set; }

        // Check to see if Prefill property is set
        internal bool IsSetPrefill()
        {
            return this.Prefill.HasValue;
        }
    }
}
