using System;
using System.Xml.Serialization;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.LambdaCore.Model
{
    /// <summary>
    /// A Elastic (Public) IP configuration for egress access.
    /// </summary>
    public class ElasticIpConfiguration
    {
        /// <summary>
        /// Gets and sets the property Type. 
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public ElasticIpType Type { get; set; }

        // Check to see if Type property is set
        internal bool IsSetType()
        {
            // Type is required and is a reference type, so it reports unset only while it is null.
            return this.Type != null;
        }

    }
}
