using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// A key-value that specifies a record header
    /// </summary>
    public class MskHeader
    {
        /// <summary>
        /// Gets and sets the property Key.
        /// </summary>
        [BELLATIAProperty(Required = true, Max = 8192)]
        public string Key { get; set; }

        /// <summary>
        /// Key is required but has no minimum length, so an empty key counts as set.
        /// </summary>
        internal bool IsSetKey() { return this.Key != null; }

        /// <summary>
        /// Gets and sets the property Value.
        /// </summary>
        [BELLATIAProperty(Max = 8192)]
        public string Value { get; set; }

        /// <summary>
        /// Value is optional; null is unset, while an empty string is set.
        /// </summary>
        internal bool IsSetValue() { return this.Value != null; }
    }
}
