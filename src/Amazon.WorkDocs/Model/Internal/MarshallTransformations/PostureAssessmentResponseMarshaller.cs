/*
 * Writes a PostureAssessmentResponse into JSON that is being built by the marshaller context. Only
 * the Type property is emitted, and only when it has been set, so an unset object adds nothing.
 * The writer must already be inside an open JSON object, because this method writes a property
 * name without opening one.
 */
using System;
using System.Xml.Serialization;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using ThirdParty.Json.LitJson;
using Amazon.WorkDocs.Model;

namespace Amazon.WorkDocs.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// PostureAssessmentResponse Marshaller
    /// </summary>       
    public class PostureAssessmentResponseMarshaller : IRequestMarshaller<PostureAssessmentResponse, JsonMarshallerContext> 
    {
        /// <summary>
        /// Marshalls the object to JSON.
        /// </summary>  
        public void Marshall(PostureAssessmentResponse requestObject, JsonMarshallerContext context)
        {
            // The IsSet check leaves the property out entirely when it is unset, instead of
            // writing a JSON null.
            if(requestObject.IsSetType())
            {
                context.Writer.WritePropertyName("Type");
                // The cast to string writes the enumeration's text value.
                context.Writer.Write(((string)requestObject.Type));
            }
        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>  
        public readonly static PostureAssessmentResponseMarshaller Instance = new PostureAssessmentResponseMarshaller();     
    }
}
