/*
 * Builds an ImageWatermark from an XML reader context by scanning the elements nested one level
 * inside the current element and filling the matching property for each one it recognizes. Two
 * timestamps go through the nullable DateTime unmarshaller and three identifiers through the
 * string unmarshaller. Depth handling and termination follow the same pattern as the filter
 * response unmarshaller, and callers reuse the single shared Instance.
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
    /// Response Unmarshaller for ImageWatermark Object
    /// </summary>
    public class ImageWatermarkUnmarshaller : IXmlUnmarshaller<ImageWatermark, XmlUnmarshallerContext>
    {
        public ImageWatermark Unmarshall(XmlUnmarshallerContext context)
        {
            ImageWatermark unmarshalledObject = new ImageWatermark();
            // Remembered so the loop can tell when the reader has left this element's subtree.
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;



            // Starting at the document root adds two levels of wrapping, so an originalDepth of 0
            // gives a targetDepth of 3 rather than 1.
            if (context.IsStartOfDocument)
            {
                targetDepth += 2;
            }


            while (context.ReadAtDepth(originalDepth))
            {

                // Attributes are tested too, so a field given as an attribute at the target depth
                // is read the same way as a child element.
                if (context.IsStartElement || context.IsAttribute)
                {
                    // Once a field is filled, continue goes straight back to the read at the loop
                    // head instead of testing the remaining names.
                    if (context.TestExpression("sourceImageCreationTime", targetDepth))
                    {
                        // The timestamp text is parsed by the shared nullable DateTime
                        // unmarshaller; the accepted format is decided there, not here.
                        var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                        unmarshalledObject.SourceImageCreationTime = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("sourceImageId", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.SourceImageId = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("sourceImageRegion", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.SourceImageRegion = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    if (context.TestExpression("watermarkCreationTime", targetDepth))
                    {
                        var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                        unmarshalledObject.WatermarkCreationTime = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // Names not listed in these branches are ignored, and a name seen twice keeps
                    // its last value.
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

            return unmarshalledObject;
        }
        
        /// <summary>
        /// Single shared instance, created once when the type is first used.
        /// </summary>
        private static ImageWatermarkUnmarshaller _instance = new ImageWatermarkUnmarshaller();

        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static ImageWatermarkUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
    }
}
