using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// Container for the parameters to the UpdatePublisherAssociationApprovalStatus operation.
    /// </summary>
    public partial class UpdatePublisherAssociationApprovalStatusRequest : AmazonAgentRegistryControlRequest
    {
        /// <summary>
        /// Gets and sets the property ApprovalStatus.
        /// <para>
        /// The approval status to set.
        /// </para>
        /// </summary>
        public string ApprovalStatus { get; set; }

        // Check to see if ApprovalStatus property is set
        internal bool IsSetApprovalStatus()
        {
            return this.ApprovalStatus != null;
        }

        /// <summary>
        /// Gets and sets the property ApprovalStatusReason.
        /// <para>
        /// The reason for the approval status.
        /// </para>
        /// </summary>
        public string ApprovalStatusReason { get; set; }

        // Check to see if ApprovalStatusReason property is set
        internal bool IsSetApprovalStatusReason()
        {
            return this.ApprovalStatusReason != null;
        }

        /// <summary>
        /// Gets and sets the property RecordArn.
        /// <para>
        /// The ARN of the record whose association to update.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public string RecordArn { get; set; }

        // Check to see if RecordArn property is set
        internal bool IsSetRecordArn()
        {
            return this.RecordArn != null;
        }
    }
}
