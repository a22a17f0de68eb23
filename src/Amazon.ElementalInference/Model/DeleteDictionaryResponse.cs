using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.ElementalInference.Model
{
    /// <summary>
    /// This is the response object from the DeleteDictionary operation.
    /// </summary>
    public partial class DeleteDictionaryResponse : AmazonWebServiceResponse
    {
        /// <summary>
        /// Gets and sets the property Arn.
        /// <para>
        /// The ARN of the deleted dictionary.
        /// </para>
        /// </summary>
        public string Arn { get; set; }

        // Check to see if Arn property is set
        internal bool IsSetArn()
        {
            return this.Arn != null;
        }

        /// <summary>
        /// Gets and sets the property Id.
        /// <para>
        /// The ID of the deleted dictionary.
        /// </para>
        /// </summary>
        public string Id { get; set; }

        // Check to see if Id property is set
        internal bool IsSetId()
        {
            return this.Id != null;
        }

        /// <summary>
        /// Gets and sets the property Status.
        /// <para>
        /// The status of the dictionary.
        /// </para>
        /// </summary>
        public DictionaryStatus Status { get; set; }

        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            return this.Status != null;
        }
    }
}
