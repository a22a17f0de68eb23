using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// A filter of events.
    /// </summary>
    public class Filter
    {
        /// <summary>
        /// Gets and sets the property Pattern.
        /// </summary>
        public string Pattern { get; set; }

        /// <summary>
        /// Whether Pattern is set.
        /// </summary>
        internal bool IsSetPattern() { return this.Pattern != null; }

        /// <summary>
        /// Gets and sets the property Scope.
        /// </summary>
        public FilterScope Scope { get; set; }

        /// <summary>
        /// Whether Scope is set.
        /// </summary>
        internal bool IsSetScope() { return this.Scope != null; }
    }
}
