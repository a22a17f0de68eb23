/*
 * Reads one ProfilePhotoMetadata object from a JSON token stream and returns null for a JSON null.
 * Otherwise it walks the object's direct properties. ProfilePhotoPreviewStatus is read as a string
 * and converted to ProfilePhotoPreviewStatusType. ProfilePhotoThumbnails is read as a map from
 * string keys to string values, and ProfilePhotoUploadUrl is read as a plain string. Other keys
 * match none of the tests and are read past.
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
    /// ProfilePhotoMetadata Unmarshaller
    /// </summary>
    public class ProfilePhotoMetadataUnmarshaller : IUnmarshaller<ProfilePhotoMetadata, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>  
        /// <param name="context"></param>
        /// <returns></returns>
        public ProfilePhotoMetadata Unmarshall(JsonUnmarshallerContext context)
        {
            // Read advances to the value's first token; an explicit JSON null returns null rather
            // than an empty object.
            context.Read();
            if (context.CurrentTokenType == JsonToken.Null) 
                return null;


            ProfilePhotoMetadata unmarshalledObject = new ProfilePhotoMetadata();
            // The recorded depth limits matches to this object's own keys, so a key inside the
            // thumbnails map named like a property here cannot be taken for one. It also ends the
            // loop when the object closes.
            int originalDepth = context.CurrentDepth;
            while (context.ReadAtDepth(originalDepth))
            {

                if (context.TestExpression("ProfilePhotoPreviewStatus", originalDepth))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    // The status text is wrapped in ProfilePhotoPreviewStatusType by explicit
                    // cast.
                    unmarshalledObject.ProfilePhotoPreviewStatus = (ProfilePhotoPreviewStatusType)unmarshaller.Unmarshall(context);
                    continue;
                }

                if (context.TestExpression("ProfilePhotoThumbnails", originalDepth))
                {
                    // A new dictionary unmarshaller is built each time this key appears. It uses
                    // the shared string unmarshaller for both keys and values and consumes the
                    // whole nested JSON object.
                    var unmarshaller = new DictionaryUnmarshaller<string, string, StringUnmarshaller, StringUnmarshaller>(StringUnmarshaller.Instance, StringUnmarshaller.Instance);
                    unmarshalledObject.ProfilePhotoThumbnails = unmarshaller.Unmarshall(context);
                    continue;
                }

                if (context.TestExpression("ProfilePhotoUploadUrl", originalDepth))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.ProfilePhotoUploadUrl = unmarshaller.Unmarshall(context);
                    continue;
                }
            }

            return unmarshalledObject;
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ProfilePhotoMetadataUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        /// <summary>
        /// The class holds no per-call fields, so one shared instance serves every call.
        /// </summary>
        private static ProfilePhotoMetadataUnmarshaller _instance = new ProfilePhotoMetadataUnmarshaller();

    }
}
