using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.NetworkSecurityManager.Model
{
    /// <summary>
    /// A selection of accounts and organizational units.
    /// </summary>
    public partial class AdminScopeSelection
    {
        /// <summary>
        /// Gets and sets the property Accounts.
        /// <para>
        /// The accounts selected.
        /// </para>
        /// </summary>
        public List<AccountReference> Accounts { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<AccountReference>() : null;

        // Check to see if Accounts property is set
        internal bool IsSetAccounts()
        {
            return this.Accounts != null && (this.Accounts.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property OrganizationalUnits.
        /// <para>
        /// The organizational units selected.
        /// </para>
        /// </summary>
        public List<OrganizationalUnitReference> OrganizationalUnits { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<OrganizationalUnitReference>() : null;

        // Check to see if OrganizationalUnits property is set
        internal bool IsSetOrganizationalUnits()
        {
            return this.OrganizationalUnits != null && (this.OrganizationalUnits.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }
    }
}
