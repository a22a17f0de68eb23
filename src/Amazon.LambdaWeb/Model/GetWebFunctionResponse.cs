using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaWeb.Model
{
    /// <summary>
    /// This is the response object from the GetWebFunction operation.
    /// </summary>
    public partial class GetWebFunctionResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// The time when the function was created.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property FunctionArn.
        /// <para>
        /// The Amazon Resource Name (ARN) of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=2048)]
        public string FunctionArn { get; set; }

        // Check to see if FunctionArn property is set
        internal bool IsSetFunctionArn()
        {
            return this.FunctionArn != null;
        }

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
        /// Gets and sets the property State.
        /// <para>
        /// The current state of the function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public FunctionState State { get; set; }

        // Check to see if State property is set
        internal bool IsSetState()
        {
            return this.State != null;
        }

        /// <summary>
        /// Gets and sets the property StateReason.
        /// <para>
        /// The reason for the current state.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string StateReason { get; set; }

        // Check to see if StateReason property is set
        internal bool IsSetStateReason()
        {
            return this.StateReason != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// The time when the function was last updated.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
