using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// This is the response object from the CreateCodeScan operation.
    /// </summary>
    public partial class CreateCodeScanResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Scan.
        /// <para>
        /// The scan that was started.
        /// </para>
        /// </summary>
        public CodeScanSummary Scan { get; set; }

        // Check to see if Scan property is set
        internal bool IsSetScan()
        {
            return this.Scan != null;
        }
    }
}
