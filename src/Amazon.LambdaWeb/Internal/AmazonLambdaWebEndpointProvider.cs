/*
 * Resolves the service URL for a request from four named parameters: Region, UseDualStack and
 * UseFIPS as required flags, and an optional Endpoint override. The parameters are copied into a
 * scope dictionary, and rules are checked in a fixed order. A set Endpoint wins outright.
 * Otherwise the region's partition is looked up, and one of four https host templates is chosen by
 * the two flags, each gated on what the partition reports it supports. Any other case ends in an
 * AmazonClientException.
 */
using System;
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Endpoints;

namespace Amazon.LambdaWeb.Internal
{
    /// <summary>
    /// This class provides the logic to resolve the endpoint to service operation invocation.
    /// </summary>
    public class AmazonLambdaWebEndpointProvider : IEndpointProvider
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

            // Only the two flags must be non-null. Region and Endpoint may be absent, and the
            // rules below handle that through IsSet.
            if (parameters["UseDualStack"] == null)
            {
                throw new AmazonClientException("UseDualStack parameter must be set for endpoint resolution");
            }

            if (parameters["UseFIPS"] == null)
            {
                throw new AmazonClientException("UseFIPS parameter must be set for endpoint resolution");
            }

            // The interpolation templates read their {Region} and {PartitionResult#...}
            // placeholders by key from this dictionary, so the keys must match the template names
            // exactly.
            var scope = new Dictionary<string, object>()
            {
                {"Region", parameters["Region"]},
                {"UseDualStack", parameters["UseDualStack"]},
                {"UseFIPS", parameters["UseFIPS"]},
                {"Endpoint", parameters["Endpoint"]},
            };

            // A custom endpoint takes precedence, and Region is then ignored. Example: Endpoint
            // set together with UseFIPS true throws, even when Region is valid.
            if (Runtime.Internal.Endpoints.StandardLibrary.Fn.IsSet(scope["Endpoint"]))
            {
                if (Equals(scope["UseFIPS"], true))
                {
                    throw new AmazonClientException("Invalid Configuration: FIPS and custom endpoint are not supported");
                }
                if (Equals(scope["UseDualStack"], true))
                {
                    throw new AmazonClientException("Invalid Configuration: Dualstack and custom endpoint are not supported");
                }
                // The override string is used verbatim as the URL, with no region or partition
                // applied.
                var resolvedEndpoint = new Endpoint((string)scope["Endpoint"], global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                return resolvedEndpoint;
            }
            if (Runtime.Internal.Endpoints.StandardLibrary.Fn.IsSet(scope["Region"]))
            {
                // The partition is stored under PartitionResult so that GetAttr and the '#'
                // template syntax can read its attributes.
                scope["PartitionResult"] = Runtime.Internal.Endpoints.StandardLibrary.Fn.Partition((string)scope["Region"]);
                // The region builds an address from its partition; a region that fits no
                // partition's pattern belongs to the main partition.
                if (scope["PartitionResult"] is Runtime.Internal.Endpoints.StandardLibrary.Partition)
                {
                    // The combined case must be tested first; otherwise the FIPS-only branch below
                    // would catch it and return a host without the dual-stack suffix.
                    if (Equals(scope["UseFIPS"], true) && Equals(scope["UseDualStack"], true))
                    {
                        // Both attributes must equal true. A partition that supports FIPS but not
                        // dual-stack fails here and throws rather than falling back to either
                        // single option.
                        if (Equals(true, Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsFIPS")) && Equals(true, Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsDualStack")))
                        {
                            var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://lambda-fips.{Region}.{PartitionResult#dualStackDnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                            return resolvedEndpoint;
                        }
                        throw new AmazonClientException("FIPS and DualStack are enabled, but this partition does not support one or both");
                    }
                    // Reached only when UseDualStack is not true, so the plain dnsSuffix is used.
                    if (Equals(scope["UseFIPS"], true))
                    {
                        if (Equals(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsFIPS"), true))
                        {
                            var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://lambda-fips.{Region}.{PartitionResult#dnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                            return resolvedEndpoint;
                        }
                        throw new AmazonClientException("FIPS is enabled but this partition does not support FIPS");
                    }
                    // Reached only when UseFIPS is not true, so the host keeps the non-FIPS
                    // "lambda." prefix.
                    if (Equals(scope["UseDualStack"], true))
                    {
                        if (Equals(true, Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsDualStack")))
                        {
                            var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://lambda.{Region}.{PartitionResult#dualStackDnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                            return resolvedEndpoint;
                        }
                        throw new AmazonClientException("DualStack is enabled but this partition does not support DualStack");
                    }
                    {
                        // This is the default when neither flag is true: the regular regional host
                        // on the partition's standard DNS suffix.
                        var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://lambda.{Region}.{PartitionResult#dnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                        return resolvedEndpoint;
                    }
                }
            }
            // This is reached when Endpoint and Region are both unset, or when Partition returned
            // something other than a Partition object.
            throw new AmazonClientException("Invalid Configuration: Missing Region");
        }
    }
}
