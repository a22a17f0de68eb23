using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.OpenSearchMemory.Model
{
    /// <summary>
    /// A field that failed validation.
    /// </summary>
    public class ValidationExceptionField
    {
        /// <summary>
        /// Gets and sets the property Message.
        /// <para>
        /// Why the field failed validation.
        /// </para>
        /// </summary>
        public string Message { get; set; }

        // Check to see if Message property is set
        internal bool IsSetMessage()
        {
            return this.Message != null;
        }

        /// <summary>
        /// Gets and sets the property Name.
        /// <para>
        /// The name of the field.
        /// </para>
        /// </summary>
        public string Name { get; set; }

        // Check to see if Name property is set
        internal bool IsSetName()
        {
            return this.Name != null;
        }
    }
}
