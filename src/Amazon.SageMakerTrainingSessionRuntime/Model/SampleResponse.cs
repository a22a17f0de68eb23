using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The sampled sequences and the log probabilities of the prompt.
    /// </summary>
    public partial class SampleResponse
    {
        /// <summary>
        /// Gets and sets the property PromptLogprobs.
        /// <para>
        /// The log probability of each prompt token.
        /// </para>
        /// </summary>
        public List<double> PromptLogprobs { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<double>() : null;

        // Check to see if PromptLogprobs property is set
        internal bool IsSetPromptLogprobs()
        {
            return this.PromptLogprobs != null && (this.PromptLogprobs.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Sequences.
        /// <para>
        /// The sampled sequences.
        /// </para>
        /// </summary>
        public List<SampledSequence> Sequences { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<SampledSequence>() : null;

        // Check to see if Sequences property is set
        internal bool IsSetSequences()
        {
            return this.Sequences != null && (this.Sequences.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property TopkPromptLogprobs.
        /// <para>
        /// The top-k token log probabilities at each prompt position.
        /// </para>
        /// </summary>
        public List<List<TokenLogprob>> TopkPromptLogprobs { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<List<TokenLogprob>>() : null;

        // Check to see if TopkPromptLogprobs property is set
        internal bool IsSetTopkPromptLogprobs()
        {
            return this.TopkPromptLogprobs != null && (this.TopkPromptLogprobs.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
