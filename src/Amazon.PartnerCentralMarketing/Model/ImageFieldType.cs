using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// An image field of a template.
    /// </summary>
    public partial class ImageFieldType
    {
        /// <summary>
        /// Gets and sets the property AllowedFormats.
        /// <para>
        /// The image formats allowed.
        /// </para>
        /// </summary>
        public List<string> AllowedFormats { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if AllowedFormats property is set
        internal bool IsSetAllowedFormats()
        {
            return this.AllowedFormats != null && (this.AllowedFormats.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property DefaultValue.
        /// <para>
        /// The default value of the field.
        /// </para>
        /// </summary>
        public LayoutPreview DefaultValue { get; set; }

        // Check to see if DefaultValue property is set
        internal bool IsSetDefaultValue()
        {
            return this.DefaultValue != null;
        }

        /// <summary>
        /// Gets and sets the property MaxSizeBytes.
        /// <para>
        /// The largest size allowed, in bytes.
        /// </para>
        /// </summary>
        public long? MaxSizeBytes { get; set; }

        // Check to see if MaxSizeBytes property is set
        internal bool IsSetMaxSizeBytes()
        {
            return this.MaxSizeBytes.HasValue;
        }

        /// <summary>
        /// Gets and sets the property RecommendedHeightPixels.
        /// <para>
        /// The recommended height, in pixels.
        /// </para>
        /// </summary>
        public int? RecommendedHeightPixels { get; set; }

        // Check to see if RecommendedHeightPixels property is set
        internal bool IsSetRecommendedHeightPixels()
        {
            return this.RecommendedHeightPixels.HasValue;
        }

        /// <summary>
        /// Gets and sets the property RecommendedWidthPixels.
        /// <para>
        /// The recommended width, in pixels.
        /// </para>
        /// </summary>
        public int? RecommendedWidthPixels { get; set; }

        // Check to see if RecommendedWidthPixels property is set
        internal bool IsSetRecommendedWidthPixels()
        {
            return this.RecommendedWidthPixels.HasValue;
        }
    }
}
