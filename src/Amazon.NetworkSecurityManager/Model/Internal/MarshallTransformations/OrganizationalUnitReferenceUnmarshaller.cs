/*
 * Reads an OrganizationalUnitReference from a streaming JSON reader. No member is copied onto the
 * result, so a non-null JSON value always yields an empty instance.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.NetworkSecurityManager.Model;

namespace Amazon.NetworkSecurityManager.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for OrganizationalUnitReference Object
    /// </summary>
    public class OrganizationalUnitReferenceUnmarshaller : IJsonUnmarshaller<OrganizationalUnitReference, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <param name="reader"></param>
        /// <returns>The unmarshalled object</returns>
        public OrganizationalUnitReference Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            OrganizationalUnitReference unmarshalledObject = new OrganizationalUnitReference();
            // An empty response body yields null before any token is read.
            if (context.IsEmptyResponse)
                return null;
            context.Read(ref reader);
            // An explicit JSON null also yields null instead of an empty object.
            if (context.CurrentTokenType == JsonTokenType.Null)
                return null;

            // The depth of the opening token marks where this value starts.
            int targetDepth = context.CurrentDepth;
            // Every nested token is read and dropped until the reader leaves that depth, so the
            // next read by the caller starts after this value.
            while (context.ReadAtDepth(targetDepth, ref reader))
            {
            }
            return unmarshalledObject;
        }

        /// <summary>
        /// The unmarshaller keeps no state, so one shared instance serves every call.
        /// </summary>
        private static OrganizationalUnitReferenceUnmarshaller _instance = new OrganizationalUnitReferenceUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static OrganizationalUnitReferenceUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
