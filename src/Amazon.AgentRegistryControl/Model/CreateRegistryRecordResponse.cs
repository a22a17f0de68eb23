using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.AgentRegistryControl.Model
{
    /// <summary>
    /// This is the response object from the CreateRegistryRecord operation.
    /// </summary>
    public partial class CreateRegistryRecordResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property AuthorizationData.
        /// <para>
        /// The authorization data of the record.
        /// </para>
        /// </summary>
        public AuthorizationData AuthorizationData { get; set; }

        // Check to see if AuthorizationData property is set
        internal bool IsSetAuthorizationData()
        {
            return this.AuthorizationData != null;
        }

        /// <summary>
        /// Gets and sets the property RecordArn.
        /// <para>
        /// The ARN of the record.
        /// </para>
        /// </summary>
        public string RecordArn { get; set; }

        // Check to see if RecordArn property is set
        internal bool IsSetRecordArn()
        {
            return this.RecordArn != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the record.
        /// </para>
        /// </summary>
        public RegistryRecordStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }
    }
}
