using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// A preview of a layout.
    /// </summary>
    public partial class LayoutPreview
    {
        /// <summary>
        /// Gets and sets the property Format.
        /// <para>
        /// The format of the preview.
        /// </para>
        /// </summary>
        public LayoutFormat Format { get; set; }

        // Check to see if Format property is set
        internal bool IsSetFormat()
        {
            return this.Format != null;
        }

        /// <summary>
        /// Gets and sets the property PageType.
        /// <para>
        /// The page type of the preview.
        /// </para>
        /// </summary>
        public LayoutPageType PageType { get; set; }

        // Check to see if PageType property is set
        internal bool IsSetPageType()
        {
            return this.PageType != null;
        }

        /// <summary>
        /// Gets and sets the property Url.
        /// <para>
        /// Where the preview can be seen.
        /// </para>
        /// </summary>
        public string Url { get; set; }

        // Check to see if Url property is set
        internal bool IsSetUrl()
        {
            return this.Url != null;
        }
    }
}
