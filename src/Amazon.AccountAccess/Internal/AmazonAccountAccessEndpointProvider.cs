/*
 * Resolves the endpoint for an AccountAccess operation from its endpoint parameters. A set
 * Endpoint is used as given, and UseFIPS=true with it throws. Otherwise the Region is mapped to a
 * partition and the host is built from the region and that partition's DNS suffix. A -fips host is
 * built only when FIPS is requested and the partition supports it. A run without a usable region
 * or partition ends in the Missing Region exception.
 */
using System;
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Endpoints;

namespace Amazon.AccountAccess.Internal
{
    /// <summary>
    /// This class provides the logic to resolve the endpoint to service operation invocation.
    /// </summary>
    public class AmazonAccountAccessEndpointProvider : IEndpointProvider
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

            // UseFIPS is required even when a custom endpoint is given; only a null value fails
            // here, so false passes.
            if (parameters["UseFIPS"] == null)
            {
                throw new AmazonClientException("UseFIPS parameter must be set for endpoint resolution");
            }

            // The interpolation helpers read named values from this scope; PartitionResult is
            // added to it later, once a region is known.
            var scope = new Dictionary<string, object>()
            {
                {"UseFIPS", parameters["UseFIPS"]},
                {"Endpoint", parameters["Endpoint"]},
                {"Region", parameters["Region"]},
            };

            // A custom endpoint is returned as given; it cannot be combined with FIPS.
            if (Runtime.Internal.Endpoints.StandardLibrary.Fn.IsSet(scope["Endpoint"]))
            {
                // Only a boxed true matches, so false or any other value skips the throw.
                if (Equals(scope["UseFIPS"], true))
                {
                    throw new AmazonClientException("Invalid Configuration: FIPS and custom endpoint are not supported");
                }
                var resolvedEndpoint = new Endpoint((string)scope["Endpoint"], global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                return resolvedEndpoint;
            }
            if (Runtime.Internal.Endpoints.StandardLibrary.Fn.IsSet(scope["Region"]))
            {
                scope["PartitionResult"] = Runtime.Internal.Endpoints.StandardLibrary.Fn.Partition((string)scope["Region"]);
                // A result that is not a Partition skips straight to the Missing Region throw,
                // even though a region was given.
                if (scope["PartitionResult"] is Runtime.Internal.Endpoints.StandardLibrary.Partition)
                {
                    if (Equals(scope["UseFIPS"], true))
                    {
                        if (Equals(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.GetAttr(scope["PartitionResult"], "supportsFIPS"), true))
                        {
                            var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://accountaccess-fips.{Region}.{PartitionResult#dnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                            return resolvedEndpoint;
                        }
                        throw new AmazonClientException("FIPS is enabled but this partition does not support FIPS");
                    }
                    {
                        // This bare block is the non-FIPS branch, reached whenever UseFIPS is
                        // anything but true.
                        var resolvedEndpoint = new Endpoint(global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.Interpolate("https://accountaccess.{Region}.{PartitionResult#dnsSuffix}", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope), global::Amazon.Runtime.Internal.Endpoints.StandardLibrary.Fn.InterpolateJson("", scope));
                        return resolvedEndpoint;
                    }
                }
            }
            // Reached when neither Endpoint nor Region is set, or when the region yields no
            // partition.
            throw new AmazonClientException("Invalid Configuration: Missing Region");
        }
    }
}
