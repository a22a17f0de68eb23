using System.Collections.Generic;

using Amazon.CloudWatchOmni.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.CloudWatchOmni.Model
{
    /// <summary>
    /// Represents the output of a ListTelemetryFields operation.
    /// </summary>
    public class ListTelemetryFieldsResponse : AmazonWebServiceResponse
    {

        /// <summary>
        /// Gets and sets the property Fields. 
        /// <para>
        /// A list of the field definitions available in the resource group.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public List<Field> Fields { get; set; } = BELLATIAConfigs.InitializeCollections ? new List<Field>() : null;

        // Check to see if Fields property is set
        internal bool IsSetFields()
        {
            // With InitializeCollections on, Fields starts as an empty list, so an empty list
            // counts as unset. With it off, any non-null list counts as set, even an empty one.
            return this.Fields != null && (this.Fields.Count > 0 || !BELLATIAConfigs.InitializeCollections);
        }

        /// <summary>
        /// Gets and sets the property NextToken. 
        /// <para>
        /// If the response is truncated, it includes a NextToken field. This token can be provided
        /// in a subsequent request to continue listing field definitions from where the previous
        /// operation stopped.
        /// </para>
        /// </summary>
        public string NextToken { get; set; }

        // Check to see if NextToken property is set
        internal bool IsSetNextToken()
        {
            // An empty string counts as set here, although the paginator treats an empty token as
            // the last page.
            return this.NextToken != null;
        }

    }
}
