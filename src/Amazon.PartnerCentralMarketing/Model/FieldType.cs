using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// The type of a template field.
    /// </summary>
    public partial class FieldType
    {
        /// <summary>
        /// Gets and sets the property AssetLink.
        /// <para>
        /// An asset link field.
        /// </para>
        /// </summary>
        public AssetLinkFieldType AssetLink { get; set; }

        // Check to see if AssetLink property is set
        internal bool IsSetAssetLink()
        {
            return this.AssetLink != null;
        }

        /// <summary>
        /// Gets and sets the property Image.
        /// <para>
        /// An image field.
        /// </para>
        /// </summary>
        public ImageFieldType Image { get; set; }

        // Check to see if Image property is set
        internal bool IsSetImage()
        {
            return this.Image != null;
        }

        /// <summary>
        /// Gets and sets the property RichText.
        /// <para>
        /// A rich text field.
        /// </para>
        /// </summary>
        public RichTextFieldType RichText { get; set; }

        // Check to see if RichText property is set
        internal bool IsSetRichText()
        {
            return this.RichText != null;
        }

        /// <summary>
        /// Gets and sets the property Text.
        /// <para>
        /// A text field.
        /// </para>
        /// </summary>
        public TextFieldType Text { get; set; }

        // Check to see if Text property is set
        internal bool IsSetText()
        {
            return this.Text != null;
        }
    }
}
