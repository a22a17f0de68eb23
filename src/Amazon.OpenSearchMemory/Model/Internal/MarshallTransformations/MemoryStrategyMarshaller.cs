using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.OpenSearchMemory.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// MemoryStrategy Marshaller
    /// </summary>
    public class MemoryStrategyMarshaller : IRequestMarshaller<MemoryStrategy, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(MemoryStrategy requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static MemoryStrategyMarshaller Instance = new MemoryStrategyMarshaller();
    }
}
