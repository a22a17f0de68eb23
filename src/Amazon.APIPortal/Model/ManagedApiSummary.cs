using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// A summary of a managed API.
    /// </summary>
    public partial class ManagedApiSummary
    {
        /// <summary>
        /// Gets and sets the property ApiSignature.
        /// <para>
        /// The signature of the API.
        /// </para>
        /// </summary>
        public ApiSignature ApiSignature { get; set; }

        // Check to see if ApiSignature property is set
        internal bool IsSetApiSignature()
        {
            return this.ApiSignature != null;
        }

        /// <summary>
        /// Gets and sets the property CreatedAt.
        /// <para>
        /// When the managed API was created.
        /// </para>
        /// </summary>
        public DateTime? CreatedAt { get; set; }

        // Check to see if CreatedAt property is set
        internal bool IsSetCreatedAt()
        {
            return this.CreatedAt.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ManagedApiArn.
        /// <para>
        /// The ARN of the managed API.
        /// </para>
        /// </summary>
        public string ManagedApiArn { get; set; }

        // Check to see if ManagedApiArn property is set
        internal bool IsSetManagedApiArn()
        {
            return this.ManagedApiArn != null;
        }

        /// <summary>
        /// Gets and sets the property ManagedApiId.
        /// <para>
        /// The ID of the managed API.
        /// </para>
        /// </summary>
        public string ManagedApiId { get; set; }

        // Check to see if ManagedApiId property is set
        internal bool IsSetManagedApiId()
        {
            return this.ManagedApiId != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt.
        /// <para>
        /// When the managed API was last updated.
        /// </para>
        /// </summary>
        public DateTime? UpdatedAt { get; set; }

        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            return this.UpdatedAt.HasValue;
        }
    }
}
