/*
 * Resolves the service URL for a request from four parameters: Region, UseDualStack, UseFIPS and
 * Endpoint. It checks that both flags are present and copies the parameters into a scope
 * dictionary. It then takes one of two paths: a custom endpoint is returned as given, or a URL is
 * built from the region's partition. A requested option that the chosen path cannot honour throws
 * AmazonClientException; the resolver never falls back to a plain endpoint.
 */
using System;
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Endpoints;
using Amazon.Runtime.Internal.Endpoints.StandardLibrary;

namespace Amazon.EventBridgeV2.Internal
{
    /// <summary>
    /// This class provides the logic to resolve the endpoint to service operation invocation.
    /// </summary>
    public class AmazonEventBridgeV2EndpointProvider : IEndpointProvider
    {
        /// <summary>
        /// Resolve the endpoint for the service operation request invocation based on the request parameters
        /// </summary>
        /// <param name="parameters">EndpointParameters</param>
        /// <returns>Endpoint</returns>
        public Endpoint ResolveEndpoint(EndpointParameters parameters)
        {
            if (parameters == null)
            {
                throw new ArgumentNullException(nameof(parameters));
            }
            // Both flags are required here because the later checks compare them with true, and a
            // missing flag would otherwise count silently as off.
            if (parameters["UseDualStack"] == null)
            {
                throw new AmazonClientException("UseDualStack parameter must be set for endpoint resolution");
            }
            if (parameters["UseFIPS"] == null)
            {
                throw new AmazonClientException("UseFIPS parameter must be set for endpoint resolution");
            }

            // The scope holds values under the names that the Fn helpers and template placeholders
            // read; PartitionResult is added later so that placeholders such as
            // {PartitionResult#dnsSuffix} can be filled in.
            var scope = new Dictionary<string, object>()
            {
                {"Region", parameters["Region"]},
                {"UseDualStack", parameters["UseDualStack"]},
                {"UseFIPS", parameters["UseFIPS"]},
                {"Endpoint", parameters["Endpoint"]},
            };

            // A custom endpoint (the config's ServiceURL) is used as given; it cannot be combined
            // with the FIPS or dual-stack variants.
            if (Fn.IsSet(scope["Endpoint"]))
            {
                // Scope values are boxed objects, so Equals with true is used; both null and a
                // boxed false count as off.
                if (Equals(scope["UseFIPS"], true))
                {
                    throw new AmazonClientException("Invalid Configuration: FIPS and custom endpoint are not supported");
                }
                if (Equals(scope["UseDualStack"], true))
                {
                    throw new AmazonClientException("Invalid Configuration: Dualstack and custom endpoint are not supported");
                }
                return new Endpoint((string)scope["Endpoint"], Fn.InterpolateJson("", scope), Fn.InterpolateJson("", scope));
            }
            if (Fn.IsSet(scope["Region"]))
            {
                scope["PartitionResult"] = Fn.Partition((string)scope["Region"]);
                // If the lookup does not yield a Partition, control falls through to the Missing
                // Region error below.
                if (scope["PartitionResult"] is Partition)
                {
                    bool fips = Equals(scope["UseFIPS"], true);
                    bool dualStack = Equals(scope["UseDualStack"], true);
                    // FIPS is checked before dual-stack. With both requested and the partition
                    // supporting dual-stack but not FIPS, this branch throws the combined message.
                    if (fips && !Equals(true, Fn.GetAttr(scope["PartitionResult"], "supportsFIPS")))
                    {
                        throw new AmazonClientException(dualStack
                            ? "FIPS and DualStack are enabled, but this partition does not support one or both"
                            : "FIPS is enabled but this partition does not support FIPS");
                    }
                    if (dualStack && !Equals(true, Fn.GetAttr(scope["PartitionResult"], "supportsDualStack")))
                    {
                        throw new AmazonClientException(fips
                            ? "FIPS and DualStack are enabled, but this partition does not support one or both"
                            : "DualStack is enabled but this partition does not support DualStack");
                    }
                    // For example "https://eventbridgev2-fips.{Region}.{dnsSuffix}" with FIPS, and the
                    // dual-stack DNS suffix with dual-stack.
                    var template = "https://eventbridgev2" + (fips ? "-fips" : "") + ".{Region}."
                        + (dualStack ? "{PartitionResult#dualStackDnsSuffix}" : "{PartitionResult#dnsSuffix}");
                    return new Endpoint(Fn.Interpolate(template, scope), Fn.InterpolateJson("", scope), Fn.InterpolateJson("", scope));
                }
            }
            // This is reached both when Region is unset and when its partition lookup fails, and
            // the message is the same in both cases.
            throw new AmazonClientException("Invalid Configuration: Missing Region");
        }
    }
}
