/*
 * Serialises a None value by writing nothing, so the JSON output depends only on what the caller
 * writes around this call.
 */
#pragma warning disable 1591

using System.Text.Json;
using System.Xml.Serialization;

using Amazon.APIPortal.Model;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.APIPortal.Model.Internal.MarshallTransformations
{
    public class NoneMarshaller : IRequestMarshaller<None, JsonMarshallerContext> 
    {

        public void Marshall(None requestObject, JsonMarshallerContext context)
        {


            return;
        }
        public static readonly NoneMarshaller Instance = new NoneMarshaller();
    }
}
