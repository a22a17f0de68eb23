using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// Container for the parameters to the GetWebFunction operation.
    /// </summary>
    public partial class GetWebFunctionRequest : AmazonLambdaWebRequest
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
    }
}
