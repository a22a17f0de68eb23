using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// Container for the parameters to the GetWebFunctionRevision operation.
    /// </summary>
    public partial class GetWebFunctionRevisionRequest : AmazonLambdaWebRequest
    {
        /// <summary>
        /// Gets and sets the property FunctionName.
        /// <para>
        /// The name of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string FunctionName { get; set; }

        // Check to see if FunctionName property is set
        internal bool IsSetFunctionName()
        {
            return this.FunctionName != null;
        }

        /// <summary>
        /// Gets and sets the property RevisionId.
        /// <para>
        /// The identifier of the revision.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=256)]
        public string RevisionId { get; set; }

        // Check to see if RevisionId property is set
        internal bool IsSetRevisionId()
        {
            return this.RevisionId != null;
        }
    }
}
