/*
 * Writes an OperationConfig as JSON through the writer in the shared context, adding one nested
 * object for each sub-configuration that is set. Each one gets a property name, an opening brace,
 * the output of its own singleton marshaller, and a closing brace, in a fixed order: forward,
 * forward-backward, save-state, save-weights. Unset members are left out entirely, so a config
 * with nothing set adds no properties. The caller must already have an object open, because a
 * property name can only be written inside one.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.SageMakerTrainingSessionRuntime.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// OperationConfig Marshaller
    /// </summary>
    public class OperationConfigMarshaller : IRequestMarshaller<OperationConfig, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(OperationConfig requestObject, JsonMarshallerContext context)
        {
            // A null config writes nothing and leaves the enclosing object as it was.
            if(requestObject == null)
                return;
            if(requestObject.IsSetForwardConfig())
            {
                context.Writer.WritePropertyName("forwardConfig");
                // This code opens and closes the braces itself, so the nested marshaller is called
                // with the writer already inside the new object.
                context.Writer.WriteStartObject();

                ForwardConfigMarshaller.Instance.Marshall(requestObject.ForwardConfig, context);

                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetForwardBackwardConfig())
            {
                context.Writer.WritePropertyName("forwardBackwardConfig");
                context.Writer.WriteStartObject();

                ForwardBackwardConfigMarshaller.Instance.Marshall(requestObject.ForwardBackwardConfig, context);

                context.Writer.WriteEndObject();
            }
            if(requestObject.IsSetSaveStateConfig())
            {
                context.Writer.WritePropertyName("saveStateConfig");
                context.Writer.WriteStartObject();

                SaveStateConfigMarshaller.Instance.Marshall(requestObject.SaveStateConfig, context);

                context.Writer.WriteEndObject();
            }
            // If several members are set, all of them are written side by side in this order;
            // nothing here limits output to one.
            if(requestObject.IsSetSaveWeightsConfig())
            {
                context.Writer.WritePropertyName("saveWeightsConfig");
                context.Writer.WriteStartObject();

                SaveWeightsConfigMarshaller.Instance.Marshall(requestObject.SaveWeightsConfig, context);

                context.Writer.WriteEndObject();
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static OperationConfigMarshaller Instance = new OperationConfigMarshaller();
    }
}
