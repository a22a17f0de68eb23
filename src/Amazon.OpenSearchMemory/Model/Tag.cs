using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A key and value attached to a resource.
    /// </summary>
    public class Tag
    {
        /// <summary>
        /// Gets and sets the property Key.
        /// <para>
        /// The tag's key.
        /// </para>
        /// </summary>
        public string Key { get; set; }

        // Check to see if Key property is set
        internal bool IsSetKey()
        {
            return this.Key != null;
        }

        /// <summary>
        /// Gets and sets the property Value.
        /// <para>
        /// The tag's value.
        /// </para>
        /// </summary>
        public string Value { get; set; }

        // Check to see if Value property is set
        internal bool IsSetValue()
        {
            return this.Value != null;
        }
    }
}
