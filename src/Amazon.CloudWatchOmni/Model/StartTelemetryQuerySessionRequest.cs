using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Container for the parameters to the StartTelemetryQuerySession operation.
    /// Starts a new query session. A session represents a collection of related queries and
    /// their results. Use this operation to create a new session for organizing and tracking
    /// multiple related queries. If you try to start a new query session with the same session
    /// name as a currently active session, the operation will return the session ID of the
    /// existing session instead of creating a new one.
    /// </summary>
    public partial class StartTelemetryQuerySessionRequest : AmazonCloudWatchOmniRequest
    {
        /// <summary>
        /// Gets and sets the property SessionName. 
        /// <para>
        /// <para>An optional, identifying name for the session. Sessions will timeout if inactive for
        /// 12 hours. If you try to start a new query session with the same session name as a
        /// currently active session, the operation will return the session ID of the existing
        /// session instead of creating a new one. After 12-hours of inactivity, a session will
        /// timeout, and any new request to start a query session with the same session name, will
        /// cause a new session to be created.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=128)]
        public string SessionName { get; set; }

        // Check to see if SessionName property is set
        internal bool IsSetSessionName()
        {
            // SessionName is optional and limited to 1 to 128 characters. Reusing the name of a
            // session active within the last 12 hours returns that session's id instead of
            // creating a new session.
            return this.SessionName != null;
        }
    }
}
