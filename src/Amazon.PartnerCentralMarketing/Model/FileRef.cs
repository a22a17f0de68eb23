using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// A reference to a stored file.
    /// </summary>
    public partial class FileRef
    {
        /// <summary>
        /// Gets and sets the property S3Uri.
        /// <para>
        /// The URI of the file.
        /// </para>
        /// </summary>
        public string S3Uri { get; set; }

        // Check to see if S3Uri property is set
        internal bool IsSetS3Uri()
        {
            return this.S3Uri != null;
        }

        /// <summary>
        /// Gets and sets the property VersionId.
        /// <para>
        /// The version of the file.
        /// </para>
        /// </summary>
        public string VersionId { get; set; }

        // Check to see if VersionId property is set
        internal bool IsSetVersionId()
        {
            return this.VersionId != null;
        }
    }
}
