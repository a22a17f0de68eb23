/*
 * Builds a MetricCategory from the current XML element. It reads the category id as a string,
 * gathers metricSet items into Metrics, and gathers tagSet items into Tags through
 * TagUnmarshaller. ModifyMetricCategoryResponseUnmarshaller uses it to fill the metricCategory
 * element of its response.
 */
using System.Collections.Generic;

using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;

namespace Amazon.EC2.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// MetricCategory Unmarshaller
    /// </summary>
    public class MetricCategoryUnmarshaller : IXmlUnmarshaller<MetricCategory, XmlUnmarshallerContext>
    {
        /// <summary>
        /// Unmarshaller the response from the service to the response class.
        /// </summary>
        /// <param name="context"></param>
        /// <returns></returns>
        public MetricCategory Unmarshall(XmlUnmarshallerContext context)
        {
            MetricCategory unmarshalledObject = new MetricCategory();
            int originalDepth = context.CurrentDepth;
            int targetDepth = originalDepth + 1;
            
            if (context.IsStartOfDocument) 
                targetDepth += 2;
            while (context.Read())
            {
                if (context.IsStartElement || context.IsAttribute)
                {
                    if (context.TestExpression("metricCategoryId", targetDepth))
                    {
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.MetricCategoryId = unmarshaller.Unmarshall(context);
                        continue;
                    }
                    // In the XML these items sit under metricSet, but they are stored in the
                    // Metrics property; each item adds one metric name in document order.
                    if (context.TestExpression("metricSet/item", targetDepth))
                    {
                        // Metrics is created on the first item, so a category with no metric items
                        // keeps Metrics null instead of an empty list.
                        if (unmarshalledObject.Metrics == null)
                        {
                            unmarshalledObject.Metrics = new List<string>();
                        }
                        var unmarshaller = StringUnmarshaller.Instance;
                        unmarshalledObject.Metrics.Add(unmarshaller.Unmarshall(context));
                        continue;
                    }
                    // Each tagSet item is parsed whole by TagUnmarshaller; for example, three
                    // items yield three Tags in the order they appear.
                    if (context.TestExpression("tagSet/item", targetDepth))
                    {
                        if (unmarshalledObject.Tags == null)
                        {
                            unmarshalledObject.Tags = new List<Tag>();
                        }
                        var unmarshaller = TagUnmarshaller.Instance;
                        unmarshalledObject.Tags.Add(unmarshaller.Unmarshall(context));
                        continue;
                    }
                }
                else if (context.IsEndElement && context.CurrentDepth < originalDepth)
                {
                    // This closes the metricCategory element; anything the XML left out keeps its
                    // unset default.
                    return unmarshalledObject;
                }
            }
            
            return unmarshalledObject;
        }
        /// <summary>
        /// Gets the singleton.
        /// </summary>
        public static MetricCategoryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        private static MetricCategoryUnmarshaller _instance = new MetricCategoryUnmarshaller();        
    }
}
