using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// Container for the parameters to the ListNetworkConnectorVersions operation.
    /// Retrieve a list of versions for a network connector in the current Amazon Web Services account
    /// and Region.
    /// </summary>
    public class ListNetworkConnectorVersionsRequest : AmazonLambdaCoreRequest
    {
        /// <summary>
        /// Gets and sets the property Identifier. 
        /// <para>
        /// The identifier of the network connector.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=140)]
        public string Identifier { get; set; }
        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            // Identifier is required and must be 1 to 140 characters long. The marshaller places
            // it in the path whether or not this returns true.
            return this.Identifier != null;
        }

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
        /// The maximum number of items to return in a single call.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=1, Max=100)]
        public int? MaxItems { get; set; }
        // Check to see if MaxItems property is set
        internal bool IsSetMaxItems()
        {
            // Allowed range is 1 to 100. Null omits the parameter.
            return this.MaxItems.HasValue; 
        }

        /// <summary>
        /// Gets and sets the property State. 
        /// <para>
        /// The state of network connector.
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
