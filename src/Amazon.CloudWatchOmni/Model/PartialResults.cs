using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Metadata associated with response content indicating whether response data is partial.
    /// </summary>
    public partial class PartialResults
    {
        /// <summary>
        /// Gets and sets the property PartialResultsDetected. 
        /// <para>
        /// Indicates whether response data is only a subset of the total results. Set to <code>true</code>
        /// if partial results are returned, or <code>false</code> otherwise.
        /// </para>
        ///  
        /// <para>
        /// When partial results are returned, use the data returned in the response to make new
        /// or more specific requests to access the remaining data.
        /// </para>
        /// </summary>
        public bool? PartialResultsDetected { get; set; }

        // Check to see if PartialResultsDetected property is set
        internal bool IsSetPartialResultsDetected()
        {
            // The flag is nullable, so false and absent differ. An explicit false reports as set,
            // and only a missing value reports as unset.
            return this.PartialResultsDetected.HasValue;
        }
    }
}
