/*
 * Turns a GetNetworkingFlexCostAllocationPolicyVersionsRequest into an EC2 query-style POST
 * request. It adds the Action and API version parameters, then only the request fields that were
 * set, and writes VersionsToInclude as numbered entries. The collected parameters are passed to
 * WriteParametersToPooledStream, and its result becomes the request body.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GetNetworkingFlexCostAllocationPolicyVersions Request Marshaller
    /// </summary>       
    public class GetNetworkingFlexCostAllocationPolicyVersionsRequestMarshaller : IMarshaller<IRequest, GetNetworkingFlexCostAllocationPolicyVersionsRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // Any other request type fails this cast with an InvalidCastException before any
            // marshalling happens.
            return this.Marshall((GetNetworkingFlexCostAllocationPolicyVersionsRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(GetNetworkingFlexCostAllocationPolicyVersionsRequest publicRequest)
        {
            // The request is tied to the original request object and the EC2 service name, and its
            // parameters are sent through POST.
            IRequest request = new DefaultRequest(publicRequest, "Amazon.EC2");
            request.HttpMethod = "POST";

            // Action and Version are added to every request, so the service can tell which
            // operation and API version the parameters belong to.
            request.Parameters.Add("Action", "GetNetworkingFlexCostAllocationPolicyVersions");
            request.Parameters.Add("Version", "2016-11-15");
            // DryRun is added only when it was set, and its bool is written as text through
            // StringUtils.FromBool.
            if(publicRequest.IsSetDryRun())
            {
                request.Parameters.Add("DryRun", StringUtils.FromBool(publicRequest.DryRun.Value));
            }
            if(publicRequest.IsSetFcaPolicyId())
            {
                request.Parameters.Add("FcaPolicyId", StringUtils.FromString(publicRequest.FcaPolicyId));
            }
            if(publicRequest.IsSetVersionsToInclude())
            {
                // An empty list still sends the bare VersionsToInclude key with an empty value,
                // while an unset list sends nothing.
                if(publicRequest.VersionsToInclude.Count == 0)
                {
                    request.Parameters.Add("VersionsToInclude", "");                    
                }
                else
                {
                    // Entries are numbered from 1 in list order, so [3, 5] becomes
                    // VersionsToInclude.1=3 and VersionsToInclude.2=5.
                    var publicRequestListIndex = 1;
                    foreach(var publicRequestListValue in publicRequest.VersionsToInclude)
                    {
                        request.Parameters.Add("VersionsToInclude." + publicRequestListIndex, StringUtils.FromInt(publicRequestListValue));
                        publicRequestListIndex++;
                    }
                }
            }
            // Parameters must be complete before this call, because anything added to
            // request.Parameters later is not part of the body written here.
            request.ContentStream = Amazon.Util.SYTERIOUtils.WriteParametersToPooledStream(request);
            return request;
        }

        /// <summary>
        /// Returns the same singleton as Instance.
        /// </summary>
        internal static GetNetworkingFlexCostAllocationPolicyVersionsRequestMarshaller GetInstance()
        {
            return _instance;
        }
        
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static GetNetworkingFlexCostAllocationPolicyVersionsRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly GetNetworkingFlexCostAllocationPolicyVersionsRequestMarshaller _instance = new GetNetworkingFlexCostAllocationPolicyVersionsRequestMarshaller();        
    }
}
