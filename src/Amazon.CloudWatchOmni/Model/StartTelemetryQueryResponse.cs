using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    ///<summary>
    /// StartTelemetryQuery Response
    /// <para>
    /// Response containing the query identifier and session identifier.
    /// </para>
    /// </summary>
    public partial class StartTelemetryQueryResponse : AmazonWebServiceResponse 
    {
        /// <summary>
        /// Gets and sets the property QueryId. 
        /// <para>
        /// <para>Unique identifier for the started query, used to retrieve results later</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string QueryId { get; set; }

        // Check to see if QueryId property is set
        internal bool IsSetQueryId()
        {
            // QueryId (1 to 64 characters) is the value later used to fetch results or to stop the
            // query. Null means the response did not carry it.
            return this.QueryId != null;
        }

        /// <summary>
        /// Gets and sets the property SessionId. 
        /// <para>
        /// <para>Unique identifier for the query session</para>
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=64)]
        public string SessionId { get; set; }

        // Check to see if SessionId property is set
        internal bool IsSetSessionId()
        {
            // SessionId is required in the response and limited to 1 to 64 characters. Null means
            // it was missing from the payload.
            return this.SessionId != null;
        }
    }
}
