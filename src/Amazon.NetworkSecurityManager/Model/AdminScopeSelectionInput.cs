using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A selection of accounts and organizational units to send.
    /// </summary>
    public partial class AdminScopeSelectionInput
    {
        /// <summary>
        /// Gets and sets the property Accounts.
        /// <para>
        /// The account IDs to select.
        /// </para>
        /// </summary>
        public List<string> Accounts { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if Accounts property is set
        internal bool IsSetAccounts()
        {
            return this.Accounts != null && (this.Accounts.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property OrganizationalUnits.
        /// <para>
        /// The organizational unit IDs to select.
        /// </para>
        /// </summary>
        public List<string> OrganizationalUnits { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<string>() : null;

        // Check to see if OrganizationalUnits property is set
        internal bool IsSetOrganizationalUnits()
        {
            return this.OrganizationalUnits != null && (this.OrganizationalUnits.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
