using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Resiliencehubv2.Model
{
    /// <summary>
    /// A source of input.
    /// </summary>
    public partial class InputSource
    {
        /// <summary>
        /// Gets and sets the property Identifier.
        /// <para>
        /// The identifier of the source.
        /// </para>
        /// </summary>
        public string Identifier { get; set; }

        // Check to see if Identifier property is set
        internal bool IsSetIdentifier()
        {
            return this.Identifier != null;
        }

        /// <summary>
        /// Gets and sets the property Type.
        /// <para>
        /// The type of the source.
        /// </para>
        /// </summary>
        public InputSourceType Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            return this.Type != null;
        }
    }
}
