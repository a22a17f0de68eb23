using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The content of a portal.
    /// </summary>
    public partial class PortalContent
    {
        /// <summary>
        /// Gets and sets the property Description.
        /// <para>
        /// The description of the portal.
        /// </para>
        /// </summary>
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property DisplayName.
        /// <para>
        /// The display name of the portal.
        /// </para>
        /// </summary>
        public string DisplayName { get; set; }

        // Check to see if DisplayName property is set
        internal bool IsSetDisplayName()
        {
            return this.DisplayName != null;
        }

        /// <summary>
        /// Gets and sets the property Theme.
        /// <para>
        /// The theme of the portal.
        /// </para>
        /// </summary>
        public PortalTheme Theme { get; set; }

        // Check to see if Theme property is set
        internal bool IsSetTheme()
        {
            return this.Theme != null;
        }
    }
}
