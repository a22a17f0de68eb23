/*
 * Turns one JSON object from a sample response into a SampleResponse. Its three list-valued
 * properties are each read by a list unmarshaller wrapped around an element unmarshaller, and the
 * top-k prompt log probabilities use a list whose elements are themselves lists. Unmarshall walks
 * the object's members at one depth and returns null for an empty response or a JSON null, and
 * Instance exposes one shared unmarshaller.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Documents.Internal.Transform;


namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for SampleResponse Object
    /// </summary>  
    public class SampleResponseUnmarshaller : IJsonUnmarshaller<SampleResponse, JsonUnmarshallerContext>
    {
        public SampleResponse Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            SampleResponse unmarshalledObject = new SampleResponse();
            if (context.IsEmptyResponse)
            {
                return null;
            }
            // Read moves onto the value's first token, so the null test below can see whether the
            // object is replaced by a literal null.
            context.Read(ref reader);
            
            // A JSON null yields null rather than the empty SampleResponse created above.
            if (context.CurrentTokenType == JsonTokenType.Null) return null; 
            
            // The depth is captured at the opening token so ReadAtDepth bounds the loop to this
            // object's own members, while nested values are consumed by the inner unmarshallers.
            var currentDepth = context.CurrentDepth;
            
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("promptLogprobs", currentDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<double, DoubleUnmarshaller>(DoubleUnmarshaller.Instance);
                    unmarshalledObject.PromptLogprobs = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("sequences", currentDepth, ref reader))
                {
                    var unmarshaller = new JsonListUnmarshaller<SampledSequence, SampledSequenceUnmarshaller>(SampledSequenceUnmarshaller.Instance);
                    unmarshalledObject.Sequences = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }

                if (context.TestExpression("topkPromptLogprobs", currentDepth, ref reader))
                {
                    // The element unmarshaller is itself a list unmarshaller, so [[a,b],[c]]
                    // becomes an outer list of two inner lists holding two and one TokenLogprob
                    // entries.
                    var unmarshaller = new JsonListUnmarshaller<List<TokenLogprob>, JsonListUnmarshaller<TokenLogprob, TokenLogprobUnmarshaller>>(new JsonListUnmarshaller<TokenLogprob, TokenLogprobUnmarshaller>(TokenLogprobUnmarshaller.Instance));
                    unmarshalledObject.TopkPromptLogprobs = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }
            
            // A property that appears twice keeps its last value, and names matching none of the
            // tests set nothing.
            return unmarshalledObject;
        }

        private static readonly SampleResponseUnmarshaller _instance = new SampleResponseUnmarshaller();        

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static SampleResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
