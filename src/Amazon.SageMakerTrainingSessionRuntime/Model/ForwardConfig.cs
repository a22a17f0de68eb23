using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// The configuration of a forward pass.
    /// </summary>
    public partial class ForwardConfig
    {
        /// <summary>
        /// Gets and sets the property DatumList.
        /// <para>
        /// The data of the pass.
        /// </para>
        /// </summary>
        public List<Datum> DatumList { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Datum>() : null;

        // Check to see if DatumList property is set
        internal bool IsSetDatumList()
        {
            return this.DatumList != null && (this.DatumList.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property LossFnConfig.
        /// <para>
        /// The configuration of the loss function.
        /// </para>
        /// </summary>
        public Amazon.Runtime.Documents.Document LossFnConfig { get; set; }

        // Check to see if LossFnConfig property is set
        internal bool IsSetLossFnConfig()
        {
            return !this.LossFnConfig.IsNull();
        }

        /// <summary>
        /// Gets and sets the property LossFnName.
        /// <para>
        /// The name of the loss function.
        /// </para>
        /// </summary>
        public string LossFnName { get; set; }

        // Check to see if LossFnName property is set
        internal bool IsSetLossFnName()
        {
            return this.LossFnName != null;
        }
    }
}
