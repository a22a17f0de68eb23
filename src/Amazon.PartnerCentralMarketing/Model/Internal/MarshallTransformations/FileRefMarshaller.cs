/*
 * Writes a FileRef's set members, S3Uri and VersionId, as text key/value pairs into a CBOR map the
 * caller has opened and will close. A null FileRef writes nothing.
 */
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Extensions.CborProtocol.Internal;
using Amazon.Extensions.CborProtocol.Internal.Transform;

namespace Amazon.PartnerCentralMarketing.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// FileRef Marshaller
    /// </summary>       
    public class FileRefMarshaller : IRequestMarshaller<FileRef, CborMarshallerContext> 
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>  
        /// <param name="context"></param>
        public void Marshall(FileRef requestObject, CborMarshallerContext context)
        {
            // When the input is null, the caller's map gets no entries from this object.
            if(requestObject == null)
                return;


            // Each member is written only when set, so with neither set nothing is added, and no
            // key is followed by a null.
            if(requestObject.IsSetS3Uri())
            {
                context.Writer.WriteTextString("S3Uri");
                context.Writer.WriteTextString(requestObject.S3Uri);
            }

            if(requestObject.IsSetVersionId())
            {
                context.Writer.WriteTextString("VersionId");
                context.Writer.WriteTextString(requestObject.VersionId);
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary> 
        public static readonly FileRefMarshaller Instance = new FileRefMarshaller();    
    }
}
