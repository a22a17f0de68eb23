/*
 * Tests the XML unmarshaller context and the XML primitive and error unmarshallers. TestXml wraps
 * UTF-8 text in an XmlUnmarshallerContext. Read moves onto the root element before calling an
 * unmarshaller, the way a parent hands over a member. Response and Error let a response
 * unmarshaller create its own context and read a success or error answer, as the client pipeline
 * does.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Xunit;

namespace SYTERIO.Tests
{
    public class CoreXmlTests
    {
        [Fact]
        public void ContextWalksNestedEmptyAndAttributeNodesByDepth()
        {
            // The document has a declaration, a default namespace, an attribute, an empty element
            // nested in b, and a sibling c with text.
            using (var context = TestXml.Context("<?xml version=\"1.0\"?><a xmlns=\"urn:x\" id=\"7\"><b><c/></b><c>x</c></a>"))
            {
                // Before the first Read the context is at the start of the document.
                Assert.True(context.IsStartOfDocument);
                Assert.True(context.Read() && context.IsStartElement && context.CurrentDepth == 1);
                // Attributes come through as their own events, matched one level below their
                // element.
                Assert.True(context.Read() && context.IsAttribute && context.TestExpression("id", 2));
                Assert.Equal("7", StringUnmarshaller.Instance.Unmarshall(context));
                Assert.True(context.Read() && context.TestExpression("b", 2));
                // Expressions are paths counted from the start depth, so inner c matches "b/c" at
                // depth 2 but not "c".
                Assert.True(context.Read() && context.TestExpression("b/c", 2));
                Assert.False(context.TestExpression("c", 2));
                // After the empty c, the next event is already an end element, reported at depth
                // 2.
                Assert.True(context.Read() && context.IsEndElement && context.CurrentDepth == 2);
                // ReadAtDepth returns false once the walk leaves the given depth, which is how a
                // member loop knows its structure has ended.
                Assert.False(context.ReadAtDepth(2));
                Assert.True(context.IsEndElement && context.CurrentDepth == 1);
                Assert.True(context.Read() && context.TestExpression("c", 2));
                Assert.Equal("x", StringUnmarshaller.Instance.Unmarshall(context));
                // At the end, ReadAtDepth(1) and Read both return false.
                Assert.False(context.ReadAtDepth(1));
                Assert.False(context.Read());
            }
        }

        [Fact]
        public void PrimitivesReadTheirXmlFormsAndEmptyElements()
        {
            // Entity references and CDATA are joined into one string.
            Assert.Equal("a & <b>", TestXml.Read(StringUnmarshaller.Instance, "<s>a &amp; <![CDATA[<b>]]></s>"));
            Assert.Equal(-42, TestXml.Read(NullableIntUnmarshaller.Instance, "<i>-42</i>"));
            Assert.True(TestXml.Read(NullableBoolUnmarshaller.Instance, "<b>true</b>"));
            var time = TestXml.Read(NullableDateTimeUnmarshaller.Instance, "<d>2024-02-03T04:05:06+01:00</d>");
            // The offset is applied, so 04:05:06 at +01:00 becomes 03:05:06 UTC, with Kind UTC.
            Assert.Equal(new DateTime(2024, 2, 3, 3, 5, 6, DateTimeKind.Utc), time);
            Assert.Equal(DateTimeKind.Utc, time.Value.Kind);

            // An empty string element yields "", while the nullable primitives below yield null
            // for an empty element.
            Assert.Equal("", TestXml.Read(StringUnmarshaller.Instance, "<s/>"));
            Assert.Null(TestXml.Read(NullableIntUnmarshaller.Instance, "<i></i>"));
            Assert.Null(TestXml.Read(NullableBoolUnmarshaller.Instance, "<b/>"));
            Assert.Null(TestXml.Read(NullableDateTimeUnmarshaller.Instance, "<d/>"));
        }

        /// <summary>
        /// Rows: the Response/Errors layout at 400 gives Sender; an ErrorResponse whose Type says
        /// Receiver gives Receiver even at 400; a truncated HTML body and an empty body both leave
        /// the fields null, and 5xx gives Receiver.
        /// </summary>
        [Theory]
        [InlineData("<Response><Errors><Error><Code>InvalidParameterValue</Code><Message>bad</Message></Error></Errors><RequestID>r-1</RequestID></Response>",
            400, "InvalidParameterValue", "bad", "r-1", ErrorType.Sender)]
        [InlineData("<ErrorResponse xmlns=\"urn:x\"><Error><Type>Receiver</Type><Code>Throttling</Code><Message>slow</Message></Error><RequestId>r-2</RequestId></ErrorResponse>",
            400, "Throttling", "slow", "r-2", ErrorType.Receiver)]
        [InlineData("<html>gateway", 502, null, null, null, ErrorType.Receiver)]
        [InlineData("", 500, null, null, null, ErrorType.Receiver)]
        public void ErrorBodyIsRead(string body, int status, string code, string message, string requestId, ErrorType type)
        {
            using (var context = TestXml.Context(body, new Answer((HttpStatusCode)status)))
            {
                var error = XmlErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
                Assert.Equal(code, error.Code);
                Assert.Equal(message, error.Message);
                Assert.Equal(requestId, error.RequestId);
                Assert.Equal(type, error.Type);
                // The status is copied into the error in every row, including unreadable bodies.
                Assert.Equal((HttpStatusCode)status, error.StatusCode);
            }
        }
    }

    /// <summary>Runs the XML unmarshallers over XML text.</summary>
    internal static class TestXml
    {
        public static XmlUnmarshallerContext Context(string body, IWebResponseData data = null)
        {
            // A null body becomes an empty document instead of failing on encoding.
            return new XmlUnmarshallerContext(new MemoryStream(Encoding.UTF8.GetBytes(body ?? "")), false, data ?? new Answer(HttpStatusCode.OK));
        }

        /// <summary>Reads a value or structure standing on the root element, as its parent hands it over.</summary>
        public static T Read<T>(IXmlUnmarshaller<T, XmlUnmarshallerContext> unmarshaller, string xml)
        {
            using (var context = Context(xml))
            {
                // Moves onto the root element first; the unmarshaller expects to start on its own
                // element.
                context.Read();
                return unmarshaller.Unmarshall(context);
            }
        }

        /// <summary>Reads an answer as the client pipeline does: the unmarshaller makes its context, then reads.</summary>
        public static T Response<T>(ResponseUnmarshaller unmarshaller, string body) where T : AmazonWebServiceResponse
        {
            using (var context = unmarshaller.CreateContext(new MemoryStream(Encoding.UTF8.GetBytes(body)), false, new Answer(HttpStatusCode.OK), false))
                return (T)unmarshaller.UnmarshallResponse(context);
        }

        /// <summary>Reads an error answer into the typed exception, as the client pipeline does.</summary>
        public static AmazonServiceException Error(ResponseUnmarshaller unmarshaller, HttpStatusCode status, string body)
        {
            using (var context = unmarshaller.CreateContext(new MemoryStream(Encoding.UTF8.GetBytes(body)), false, new Answer(status), true))
                return unmarshaller.UnmarshallErrorResponse(context, null, status);
        }
    }
}
