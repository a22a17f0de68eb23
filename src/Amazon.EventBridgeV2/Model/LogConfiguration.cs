using System.Xml.Serialization;
using System.Text.Json.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Configuration settings for controlling what information is logged about events.
    /// </summary>
    public class LogConfiguration
    {
        /// <summary>
        /// Gets and sets the property IncludePayload.
        /// </summary>
        public IncludePayload IncludePayload { get; set; }

        /// <summary>
        /// Null leaves the payload setting unset; no default is assigned here.
        /// </summary>
        internal bool IsSetIncludePayload() { return this.IncludePayload != null; }

        /// <summary>
        /// Gets and sets the property Level.
        /// </summary>
        public LogLevel Level { get; set; }

        /// <summary>
        /// Level stays null unless assigned, and only null counts as unset.
        /// </summary>
        internal bool IsSetLevel() { return this.Level != null; }
    }
}
