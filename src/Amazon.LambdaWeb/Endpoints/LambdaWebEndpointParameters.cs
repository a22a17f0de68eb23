using Amazon.Runtime.Endpoints;

namespace Amazon.LambdaWeb.Endpoints
{
    /// <summary>
    /// This contains the endpoint parameters used to resolve endpoints.
    /// </summary>
    public class LambdaWebEndpointParameters : EndpointParameters
    {
        /// <summary>
        /// Constructs new parameters with builtin values.
        /// </summary>
        public LambdaWebEndpointParameters() : base()
        {
                    this.UseDualStack = false;
                    this.UseFIPS = false;
        }

        /// <summary>
        /// BELLATIA Region
        /// </summary>
        public string Region
        {
            // Each property reads and writes the base dictionary under the same key the provider
            // looks up, so renaming a key here breaks resolution.
            get => (string)this["Region"];
            set => this["Region"] = value;
        }

        /// <summary>
        /// When true, use the dual-stack endpoint. If the configured endpoint does not support dual-stack, dispatching the request MAY return an error.
        /// </summary>
        public bool? UseDualStack
        {
            // The flags are nullable; the provider treats only a boxed true as enabled, and
            // rejects null.
            get => (bool?)this["UseDualStack"];
            set => this["UseDualStack"] = value;
        }

        /// <summary>
        /// When true, send this request to the FIPS-compliant regional endpoint. If the configured endpoint does not have a FIPS compliant endpoint, dispatching the request will return an error.
        /// </summary>
        public bool? UseFIPS
        {
            get => (bool?)this["UseFIPS"];
            set => this["UseFIPS"] = value;
        }

        /// <summary>
        /// Override the endpoint used to send this request
        /// </summary>
        public string Endpoint
        {
            get => (string)this["Endpoint"];
            set => this["Endpoint"] = value;
        }
    }
}
