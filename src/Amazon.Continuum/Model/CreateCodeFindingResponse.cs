using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// This is the response object from the CreateCodeFinding operation.
    /// </summary>
    public partial class CreateCodeFindingResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the finding was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property FindingArn.
        /// <para>
        /// The ARN of the finding.
        /// </para>
        /// </summary>
        public string FindingArn { get; set; }

        // Check to see if FindingArn property is set
        internal bool IsSetFindingArn()
        {
            return this.FindingArn != null;
        }

        /// <summary>
        /// Gets and sets the property FindingId.
        /// <para>
        /// The unique identifier of the finding.
        /// </para>
        /// </summary>
        public string FindingId { get; set; }

        // Check to see if FindingId property is set
        internal bool IsSetFindingId()
        {
            return this.FindingId != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the finding.
        /// </para>
        /// </summary>
        public string Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property Title.
        /// <para>
        /// The title of the finding.
        /// </para>
        /// </summary>
        public string Title { get; set; }

        // Check to see if Title property is set
        internal bool IsSetTitle()
        {
            return this.Title != null;
        }
    }
}
