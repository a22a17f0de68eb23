using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    ///<summary>
    /// StartTelemetryQuerySession Response
    /// <para>
    ///  The response structure for starting a telemetry query session.
    /// </para>
    /// </summary>
    public partial class StartTelemetryQuerySessionResponse : AmazonWebServiceResponse 
    {
        /// <summary>
        /// Gets and sets the property SessionId. 
        /// <para>
        /// <para> The session id for the session that was created or provided in the request.
        /// </para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string SessionId { get; set; }

        // Check to see if SessionId property is set
        internal bool IsSetSessionId()
        {
            // This may be the id of an existing active session, if the request reused its name. It
            // is not always a newly created session.
            return this.SessionId != null;
        }
    }
}
