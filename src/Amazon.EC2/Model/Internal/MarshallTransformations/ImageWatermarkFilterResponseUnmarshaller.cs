/*
 * Builds an ImageWatermarkFilterResponse from an XML reader context by walking the elements one
 * level below the element the reader starts on. Each recognized element is copied into its
 * matching property: two are read as nullable integers and two as strings, through the shared
 * scalar unmarshallers. Callers use the shared Instance, since Unmarshall keeps all its per-call
 * state in local variables.
 */
#pragma warning disable format

using System;
using System.Xml.Schema;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Runtime.Endpoints;


namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// Response Unmarshaller for ImageWatermarkFilterResponse Object
    /// </summary>
    public class ImageWatermarkFilterResponseUnmarshaller : IXmlUnmarshaller<ImageWatermarkFilterResponse, XmlUnmarshallerContext>
    {
        public ImageWatermarkFilterResponse Unmarshall(XmlUnmarshallerContext context)
        {
            ImageWatermarkFilterResponse unmarshalledObject = new ImageWatermarkFilterResponse();
            // Depth of the enclosing element; the loop reads only nodes below it and ends once the
            // reader climbs back above it.
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;



            // At the start of the document the wanted fields sit two levels deeper, so with
            // originalDepth 0 the target becomes 3 instead of 1.
            if (context.IsStartOfDocument)
            {
                targetDepth += 2;
            }


            while (context.ReadAtDepth(originalDepth))
            {

                if (context.IsStartElement || context.IsAttribute)
                {
                    // Matching is by element name at exactly targetDepth; an unmatched element is
                    // passed over by the next read, and a repeated element overwrites the earlier
                    // value.
                    if (context.TestExpression("maximumDaysSinceSourceImageCreated", targetDepth))
                    {
                        var unmarshaller = NullableIntUnmarshaller.Instance;
                        unmarshalledObject.MaximumDaysSinceSourceImageCreated = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("maximumDaysSinceWatermarkCreated", targetDepth))
                    {
                        var unmarshaller = NullableIntUnmarshaller.Instance;
                        unmarshalledObject.MaximumDaysSinceWatermarkCreated = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("sourceImageRegion", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.SourceImageRegion = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("watermarkKey", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.WatermarkKey = unmarshaller.Unmarshall(context);
                        continue;
                    }

                }
                else if (context.IsEndElement && context.CurrentDepth < originalDepth)
                {
                    return unmarshalledObject;
                }
            }

            // Reached when ReadAtDepth reports no further node, returning whatever was filled so
            // far.
            return unmarshalledObject;
        }
        
        /// <summary>
        /// Created once, when the type is first used, and shared by every caller.
        /// </summary>
        private static ImageWatermarkFilterResponseUnmarshaller _instance = new ImageWatermarkFilterResponseUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ImageWatermarkFilterResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
