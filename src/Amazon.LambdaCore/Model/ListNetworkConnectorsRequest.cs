using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the ListNetworkConnectors operation.
    /// Retrieve a list of network connectors in the current Amazon Web Services account and Region.
    /// </summary>
    public class ListNetworkConnectorsRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Marker. 
        /// <para>
        /// A pagination token returned by a previous call.
        /// </para>
        /// </summary>
        public string Marker { get; set; }
        // Check to see if Marker property is set
        internal bool IsSetMarker()
        {
            // An empty string counts as set and is sent as an empty Marker parameter.
            return this.Marker != null;
        }

        /// <summary>
        /// Gets and sets the property MaxItems. 
        /// <para>
        /// The maximum number of network connectors to return.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxItems { get; set; }
        // Check to see if MaxItems property is set
        internal bool IsSetMaxItems()
        {
            // Allowed range is 1 to 100. Null leaves MaxItems out of the request.
            return this.MaxItems.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of network connectors to return.
        /// </para>
        /// </summary>
        public NetworkConnectorState State { get; set; }
        // Check to see if State property is set
        internal bool IsSetState()
        {
            // Only a null State is treated as unset.
            return this.State != null;
        }
    }
}
