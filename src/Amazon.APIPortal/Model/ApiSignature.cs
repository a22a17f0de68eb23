using System;
using System.Collections.Generic;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.APIPortal.Model
{
    /// <summary>
    /// The signature that identifies an API.
    /// </summary>
    public partial class ApiSignature
    {
        /// <summary>
        /// Gets and sets the property Hostname.
        /// <para>
        /// The host name of the API.
        /// </para>
        /// </summary>
        public string Hostname { get; set; }

        // Check to see if Hostname property is set
        internal bool IsSetHostname()
        {
            return this.Hostname != null;
        }

        /// <summary>
        /// Gets and sets the property Method.
        /// <para>
        /// The HTTP method of the API.
        /// </para>
        /// </summary>
        public string Method { get; set; }

        // Check to see if Method property is set
        internal bool IsSetMethod()
        {
            return this.Method != null;
        }

        /// <summary>
        /// Gets and sets the property Path.
        /// <para>
        /// The path of the API.
        /// </para>
        /// </summary>
        public string Path { get; set; }

        // Check to see if Path property is set
        internal bool IsSetPath()
        {
            return this.Path != null;
        }

        /// <summary>
        /// Gets and sets the property Port.
        /// <para>
        /// The port of the API.
        /// </para>
        /// </summary>
        public int? Port { get; set; }

        // Check to see if Port property is set
        internal bool IsSetPort()
        {
            return this.Port.HasValue;
        }

        /// <summary>
        /// Gets and sets the property ResourceArn.
        /// <para>
        /// The ARN of the resource behind the API.
        /// </para>
        /// </summary>
        public string ResourceArn { get; set; }

        // Check to see if ResourceArn property is set
        internal bool IsSetResourceArn()
        {
            return this.ResourceArn != null;
        }
    }
}
