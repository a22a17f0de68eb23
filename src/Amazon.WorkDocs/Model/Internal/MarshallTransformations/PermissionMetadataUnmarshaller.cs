/*
 * Reads one PermissionMetadata object from a JSON token stream. A JSON null yields null. Otherwise
 * each direct property of the object is visited in turn: FeedbackDeadline and Permission are read
 * as strings, and Permission is converted to PermissionType. User is passed to the User
 * unmarshaller. Properties with other names match no test, and the loop reads past them.
 */
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using ThirdParty.Json.LitJson;
using Amazon.WorkDocs.Model;

namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PermissionMetadata Unmarshaller
    /// </summary>
    public class PermissionMetadataUnmarshaller : IUnmarshaller<PermissionMetadata, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public PermissionMetadata Unmarshall(JsonUnmarshallerContext context)
        {
            // Read moves onto the value's first token, so a null check here tells an explicit JSON
            // null, returned as null, apart from an object, which is always returned even when it
            // is empty.
            context.Read();
            if (context.CurrentTokenType == JsonToken.Null) 
                return null;


            PermissionMetadata unmarshalledObject = new PermissionMetadata();
            // The depth of the opening token is stored so that TestExpression matches only this
            // object's own properties and not same-named keys nested inside User. ReadAtDepth
            // stops the loop once the reader leaves the object.
            int originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth))
            {

                if (context.TestExpression("FeedbackDeadline", originalDepth))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.FeedbackDeadline = unmarshaller.Unmarshall(context);
                    continue;
                }

                if (context.TestExpression("Permission", originalDepth))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The service sends the permission as text, and the explicit cast wraps that
                    // text in the PermissionType value.
                    unmarshalledObject.Permission = (PermissionType)unmarshaller.Unmarshall(context);
                    continue;
                }

                if (context.TestExpression("User", originalDepth))
                {
                    // The nested User object is handed to its own unmarshaller, which reads it
                    // through to its end before the loop goes on to the next property.
                    var unmarshaller = UserUnmarshaller.Instance;
                    unmarshalledObject.User = unmarshaller.Unmarshall(context);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static PermissionMetadataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// The class holds no per-call state, so one shared instance serves every call through
        /// Instance.
        /// </summary>
        private static PermissionMetadataUnmarshaller _instance = new PermissionMetadataUnmarshaller();

    }
}
