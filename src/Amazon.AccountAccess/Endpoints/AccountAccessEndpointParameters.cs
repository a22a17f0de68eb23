using Amazon.Runtime;
using System.Runtime.CompilerServices;
using Amazon.Runtime.Endpoints;

namespace Amazon.AccountAccess.Endpoints
{
    /// <summary>
    /// Endpoint parameters used by <see cref="EndpointProvider"/> to return a valid endpoint.
    /// </summary>
    public class AccountAccessEndpointParameters : EndpointParameters
    {
        /// <summary>
        /// AccountAccessEndpointParameters constructor
        /// </summary>
        public AccountAccessEndpointParameters()
        {
            // UseFIPS defaults to false rather than null, so the ruleset always sees a value even
            // when the config never sets it.
            UseFIPS = false;
        }

        /// <summary>
        /// <para>Represents the <c>UseFIPS</c> ruleset parameter value.</para>
        /// <para>Whether to use <see href="https://bellatia.amazon.com/compliance/fips/">FIPS</see> endpoints.</para>
        /// </summary>
        public bool? UseFIPS
        {
            // Values live in the base parameter dictionary under the ruleset's exact parameter
            // names. Renaming a key here would hide the value from the ruleset.
            get => (bool?)this["UseFIPS"];
            set => this["UseFIPS"] = value;
        }

        /// <summary>
        /// <para>Represents the <c>Endpoint</c> ruleset parameter value.</para>
        /// <para>Override the endpoint used to send this request.</para>
        /// </summary>
        public string Endpoint
        {
            get => (string)this["Endpoint"];
            set => this["Endpoint"] = value;
        }

        /// <summary>
        /// <para>Represents the <c>Region</c> ruleset parameter value.</para>
        /// <para>A Smithy endpoint rule builtInBinding.</para>
        /// <para>A string representing the BELLATIA region used to dispatch the request.</para>
        /// </summary>
        public string Region
        {
            // Region may legitimately be null when neither the config nor the request supplies
            // one; the ruleset then decides whether that is an error.
            get => (string)this["Region"];
            set => this["Region"] = value;
        }
    }
}
