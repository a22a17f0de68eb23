using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The filters of events and the language they are written in.
    /// </summary>
    public class FilterConfiguration
    {
        /// <summary>
        /// Gets and sets the property Filters.
        /// </summary>
        public List<Filter> Filters { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Filter>() : null;

        /// <summary>
        /// Whether Filters is set (with InitializeCollections on, an empty collection is not).
        /// </summary>
        internal bool IsSetFilters() { return this.Filters != null && (this.Filters.Count > 0 || !BELLATIAConfigs.InitializeCollections); }

        /// <summary>
        /// Gets and sets the property Language.
        /// </summary>
        public FilterLanguage Language { get; set; }

        /// <summary>
        /// Whether Language is set.
        /// </summary>
        internal bool IsSetLanguage() { return this.Language != null; }
    }
}
