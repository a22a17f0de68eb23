/*
 * Turns a ModifyMetricCategoryRequest into an EC2 query-style POST request. It adds Action and the
 * API version, then DryRun and MetricCategoryId only when set, and writes the Metrics list under
 * numbered Metric keys. The finished parameters are then written into the request body.
 */
using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// ModifyMetricCategory Request Marshaller
    /// </summary>       
    public class ModifyMetricCategoryRequestMarshaller : IMarshaller<IRequest, ModifyMetricCategoryRequest>, IMarshaller<IRequest, AmazonWebServiceRequest>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="input"></param>
        /// <returns></returns>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            // The general overload only casts and forwards, so any other request type fails here
            // with an InvalidCastException.
            return this.Marshall((ModifyMetricCategoryRequest)input);
        }
    
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="publicRequest"></param>
        /// <returns></returns>
        public IRequest Marshall(ModifyMetricCategoryRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.EC2");
            request.HttpMethod = "POST";

            request.Parameters.Add("Action", "ModifyMetricCategory");
            request.Parameters.Add("Version", "2016-11-15");
            if(publicRequest.IsSetDryRun())
            {
                request.Parameters.Add("DryRun", StringUtils.FromBool(publicRequest.DryRun.Value));
            }
            // MetricCategoryId is sent only when it was set; an unset id adds no parameter.
            if(publicRequest.IsSetMetricCategoryId())
            {
                request.Parameters.Add("MetricCategoryId", StringUtils.FromString(publicRequest.MetricCategoryId));
            }
            if(publicRequest.IsSetMetrics())
            {
                // An empty Metrics list sends a bare Metric key with an empty value, while an
                // unset list sends no Metric key at all.
                if(publicRequest.Metrics.Count == 0)
                {
                    request.Parameters.Add("Metric", "");                    
                }
                else
                {
                    // The query key is the singular Metric, numbered from 1, so ["a", "b"] becomes
                    // Metric.1=a and Metric.2=b.
                    var publicRequestListIndex = 1;
                    foreach(var publicRequestListValue in publicRequest.Metrics)
                    {
                        request.Parameters.Add("Metric." + publicRequestListIndex, StringUtils.FromString(publicRequestListValue));
                        publicRequestListIndex++;
                    }
                }
            }
            // This call must come after all the parameters are added, because only what is in
            // request.Parameters at this point goes into the body.
            request.ContentStream = Amazon.Util.SYTERIOUtils.WriteParametersToPooledStream(request);
            return request;
        }

        internal static ModifyMetricCategoryRequestMarshaller GetInstance()
        {
            return _instance;
        }
        
        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public static ModifyMetricCategoryRequestMarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static readonly ModifyMetricCategoryRequestMarshaller _instance = new ModifyMetricCategoryRequestMarshaller();        
    }
}
