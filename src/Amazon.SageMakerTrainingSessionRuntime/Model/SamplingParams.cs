using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The parameters of sampling.
    /// </summary>
    public partial class SamplingParams
    {
        /// <summary>
        /// Gets and sets the property MaxTokens.
        /// <para>
        /// The most tokens to sample.
        /// </para>
        /// </summary>
        public int? MaxTokens { get; set; }

        // Check to see if MaxTokens property is set
        internal bool IsSetMaxTokens()
        {
            return this.MaxTokens.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Seed.
        /// <para>
        /// The random seed.
        /// </para>
        /// </summary>
        public int? Seed { get; set; }

        // Check to see if Seed property is set
        internal bool IsSetSeed()
        {
            return this.Seed.HasValue;
        }

        /// <summary>
        /// Gets and sets the property Stop.
        /// <para>
        /// The sequences that stop sampling.
        /// </para>
        /// </summary>
        public List<string> Stop { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Stop property is set
        internal bool IsSetStop()
        {
            return this.Stop != null && (this.Stop.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property Temperature.
        /// <para>
        /// The sampling temperature.
        /// </para>
        /// </summary>
        public double? Temperature { get; set; }

        // Check to see if Temperature property is set
        internal bool IsSetTemperature()
        {
            return this.Temperature.HasValue;
        }

        /// <summary>
        /// Gets and sets the property TopK.
        /// <para>
        /// The number of most likely tokens to sample from.
        /// </para>
        /// </summary>
        public int? TopK { get; set; }

        // Check to see if TopK property is set
        internal bool IsSetTopK()
        {
            return this.TopK.HasValue;
        }

        /// <summary>
        /// Gets and sets the property TopP.
        /// <para>
        /// The cumulative probability of the tokens to sample from.
        /// </para>
        /// </summary>
        public double? TopP { get; set; }

        // Check to see if TopP property is set
        internal bool IsSetTopP()
        {
            return this.TopP.HasValue;
        }
    }
}
