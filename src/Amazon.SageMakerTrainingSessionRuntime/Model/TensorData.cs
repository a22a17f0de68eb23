using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.SageMakerTrainingSessionRuntime.Model
{
    /// <summary>
    /// A tensor.
    /// </summary>
    public partial class TensorData
    {
        /// <summary>
        /// Gets and sets the property Data.
        /// <para>
        /// The tensor values.
        /// </para>
        /// </summary>
        public Amazon.Runtime.Documents.Document Data { get; set; }

        // Check to see if Data property is set
        internal bool IsSetData()
        {
            return !this.Data.IsNull();
        }

        /// <summary>
        /// Gets and sets the property Dtype.
        /// <para>
        /// The data type of the values.
        /// </para>
        /// </summary>
        public string Dtype { get; set; }

        // Check to see if Dtype property is set
        internal bool IsSetDtype()
        {
            return this.Dtype != null;
        }

        /// <summary>
        /// Gets and sets the property Shape.
        /// <para>
        /// The size of each dimension.
        /// </para>
        /// </summary>
        public List<int> Shape { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<int>() : null;

        // Check to see if Shape property is set
        internal bool IsSetShape()
        {
            return this.Shape != null && (this.Shape.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
