using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EC2.Model
{
    /// <summary>
    /// An image watermark filter.
    /// </summary>
    public partial class ImageWatermarkFilterResponse
    {
        /// <summary>
        /// Gets and sets the property MaximumDaysSinceSourceImageCreated.
        /// <para>
        /// The most days since the source image was created.
        /// </para>
        /// </summary>
        public int? MaximumDaysSinceSourceImageCreated { get; set; }

        // Check to see if MaximumDaysSinceSourceImageCreated property is set
        internal bool IsSetMaximumDaysSinceSourceImageCreated()
        {
            return this.MaximumDaysSinceSourceImageCreated.HasValue;
        }

        /// <summary>
        /// Gets and sets the property MaximumDaysSinceWatermarkCreated.
        /// <para>
        /// The most days since the watermark was created.
        /// </para>
        /// </summary>
        public int? MaximumDaysSinceWatermarkCreated { get; set; }

        // Check to see if MaximumDaysSinceWatermarkCreated property is set
        internal bool IsSetMaximumDaysSinceWatermarkCreated()
        {
            return this.MaximumDaysSinceWatermarkCreated.HasValue;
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
