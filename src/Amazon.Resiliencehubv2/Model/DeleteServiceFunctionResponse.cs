using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// This is the response object from the DeleteServiceFunction operation.
    /// </summary>
    public partial class DeleteServiceFunctionResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property ServiceFunctionId.
        /// <para>
        /// The ID of the service function.
        /// </para>
        /// </summary>
        public string ServiceFunctionId { get; set; }

        // Check to see if ServiceFunctionId property is set
        internal bool IsSetServiceFunctionId()
        {
            return this.ServiceFunctionId != null;
        }
    }
}
