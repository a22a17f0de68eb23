/*
 * Resolves the service endpoint from the four parameters Region, UseDualStack, UseFIPS and
 * Endpoint. Both flags are checked first, then all four values are copied into a scope dictionary
 * that the interpolation helpers read. A custom Endpoint wins outright and is returned as given.
 * Otherwise the Region is mapped to a partition, and the flag combination picks one of four host
 * patterns, each allowed only if the partition reports support for it. Every path that does not
 * return throws AmazonClientException.
 */
using System;
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Endpoints;

namespace Amazon.Payments.Internal
{
    /// <summary>
    /// This class provides the logic to resolve the endpoint to service operation invocation.
    /// </summary>
    public class AmazonPaymentsEndpointProvider : IEndpointProvider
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

            // Both flags must be non-null. PaymentsEndpointParameters defaults them to false, so
            // this only fails if a caller sets one back to null.
            if (parameters["UseDualStack"] == null)
            {
                throw new AmazonClientException("UseDualStack parameter must be set for endpoint resolution");
            }

            if (parameters["UseFIPS"] == null)
            {
                throw new AmazonClientException("UseFIPS parameter must be set for endpoint resolution");
            }

            // The scope is the variable table read by Interpolate. Placeholders such as {Region}
            // and {PartitionResult#dnsSuffix} are filled from it, and PartitionResult is added
            // below once the Region is known.
            var scope = new Dictionary<string, object>()
            {
                {"Region", parameters["Region"]},
                {"UseDualStack", parameters["UseDualStack"]},
                {"UseFIPS", parameters["UseFIPS"]},
                {"Endpoint", parameters["Endpoint"]},
            };

            // A custom endpoint is checked before Region, so Region is ignored whenever Endpoint
            // is set.
            if (Runtime.Internal.Endpoints.StandardLibrary.Fn.IsSet(scope["Endpoint"]))
            {
                // Equals on the boxed value is true only for a stored true, so false and null both
                // pass through.
                if (Equals(scope["UseFIPS"], true))
                {
                    throw new AmazonClientException("Invalid Configuration: FIPS and custom endpoint are not supported");
                }
                if (Equals(scope["UseDualStack"], true))
                {
                    throw new AmazonClientException("Invalid Configuration: Dualstack and custom endpoint are not supported");
                }
                // The custom URL is used unchanged. Properties and headers are interpolated from
                // empty templates.
                var resolvedEndpoint = new Endpoint((string)scope["Endpoint"], global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                return resolvedEndpoint;
            }
            if (Runtime.Internal.Endpoints.StandardLibrary.Fn.IsSet(scope["Region"]))
            {
                // If the lookup does not yield a Partition, the type check below fails and control
                // drops to the "Missing Region" exception.
                scope["PartitionResult"] = Runtime.Internal.Endpoints.StandardLibrary.Fn.Partition((string)scope["Region"]);
                if (scope["PartitionResult"] is Runtime.Internal.Endpoints.StandardLibrary.Partition)
                {
                    if (Equals(scope["UseFIPS"], true) && Equals(scope["UseDualStack"], true))
                    {
                        if (Equals(true, Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsFIPS")) && Equals(true, Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsDualStack")))
                        {
                            var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://payments-fips.{Region}.{PartitionResult#dualStackDnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                            return resolvedEndpoint;
                        }
                        throw new AmazonClientException("FIPS and DualStack are enabled, but this partition does not support one or both");
                    }
                    // This branch is reached only when UseDualStack is not true, so the plain
                    // dnsSuffix is used with the fips host.
                    if (Equals(scope["UseFIPS"], true))
                    {
                        if (Equals(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsFIPS"), true))
                        {
                            var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://payments-fips.{Region}.{PartitionResult#dnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                            return resolvedEndpoint;
                        }
                        throw new AmazonClientException("FIPS is enabled but this partition does not support FIPS");
                    }
                    // UseFIPS is known not to be true here, so the host keeps the non-fips
                    // "payments" prefix with the dual-stack suffix.
                    if (Equals(scope["UseDualStack"], true))
                    {
                        if (Equals(true, Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsDualStack")))
                        {
                            var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://payments.{Region}.{PartitionResult#dualStackDnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                            return resolvedEndpoint;
                        }
                        throw new AmazonClientException("DualStack is enabled but this partition does not support DualStack");
                    }
                    {
                        var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://payments.{Region}.{PartitionResult#dnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                        return resolvedEndpoint;
                    }
                }
            }
            // This is reached when Region is unset or empty by IsSet, or when the partition lookup
            // does not return a Partition, so the message also covers unknown regions.
            throw new AmazonClientException("Invalid Configuration: Missing Region");
        }
    }
}
