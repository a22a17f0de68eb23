using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// The watermark of an image.
    /// </summary>
    public partial class ImageWatermark
    {
        /// <summary>
        /// Gets and sets the property SourceImageCreationTime.
        /// <para>
        /// When the source image was created.
        /// </para>
        /// </summary>
        public DateTime? SourceImageCreationTime { get; set; }

        // Check to see if SourceImageCreationTime property is set
        internal bool IsSetSourceImageCreationTime()
        {
            return this.SourceImageCreationTime.HasValue;
        }

        /// <summary>
        /// Gets and sets the property SourceImageId.
        /// <para>
        /// The ID of the source image.
        /// </para>
        /// </summary>
        public string SourceImageId { get; set; }

        // Check to see if SourceImageId property is set
        internal bool IsSetSourceImageId()
        {
            return this.SourceImageId != null;
        }

        /// <summary>
        /// Gets and sets the property SourceImageRegion.
        /// <para>
        /// The region of the source image.
        /// </para>
        /// </summary>
        public string SourceImageRegion { get; set; }

        // Check to see if SourceImageRegion property is set
        internal bool IsSetSourceImageRegion()
        {
            return this.SourceImageRegion != null;
        }

        /// <summary>
        /// Gets and sets the property WatermarkCreationTime.
        /// <para>
        /// When the watermark was created.
        /// </para>
        /// </summary>
        public DateTime? WatermarkCreationTime { get; set; }

        // Check to see if WatermarkCreationTime property is set
        internal bool IsSetWatermarkCreationTime()
        {
            return this.WatermarkCreationTime.HasValue;
        }

        /// <summary>
        /// Gets and sets the property WatermarkKey.
        /// <para>
        /// The key of the watermark.
        /// </para>
        /// </summary>
        public string WatermarkKey { get; set; }

        // Check to see if WatermarkKey property is set
        internal bool IsSetWatermarkKey()
        {
            return this.WatermarkKey != null;
        }
    }
}
