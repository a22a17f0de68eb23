using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.PartnerCentralMarketing.Model
{
    /// <summary>
    /// Container for the parameters to the GetCampaignTemplate operation.
    /// </summary>
    public partial class GetCampaignTemplateRequest : AmazonPartnerCentralMarketingRequest
    {
        /// <summary>
        /// Gets and sets the property Catalog.
        /// <para>
        /// The catalog the campaign belongs to.
        /// </para>
        /// </summary>
        public string Catalog { get; set; }

        // Check to see if Catalog property is set
        internal bool IsSetCatalog()
        {
            return this.Catalog != null;
        }

        /// <summary>
        /// Gets and sets the property Identifier.
        /// <para>
        /// The identifier of the campaign template.
        /// </para>
        /// </summary>
        public string Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            return this.Identifier != null;
        }
    }
}
