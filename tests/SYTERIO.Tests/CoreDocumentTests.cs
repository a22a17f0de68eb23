/*
 * Checks that a JSON text covering each value kind (number, negative fraction, string, both bools,
 * null, empty object, empty array, empty string) is read into a Document and written back
 * unchanged.
 */
using System.Text.Json;
using Amazon.Runtime.Documents;
using Amazon.Runtime.Documents.Internal.Transform;
using Amazon.Runtime.Internal;
using Xunit;

namespace SYTERIO.Tests
{
    public class CoreDocumentTests
    {
        [Fact]
        public void EveryJsonValueIsReadIntoADocumentAndWrittenBack()
        {
            const string json = "{\"a\":[1,-2.5,\"x\",true,false,null,{\"b\":{},\"c\":[]}],\"d\":\"\"}";

            // A 16-byte buffer forces the streaming reader to refill several times within this
            // text.
            var document = TestJson.Read(DocumentUnmarshaller.Instance, json, bufferSize: 16);
            Assert.Equal(-2.5, document.AsDictionary()["a"].AsList()[1].AsDouble());
            Assert.True(document.AsDictionary()["a"].AsList()[5].IsNull());
            // A default Document also reports null, not only a JSON null.
            Assert.True(default(Document).IsNull());

            var body = new PooledContentStream();
            using (var writer = new Utf8JsonWriter(body.BufferWriter))
                DocumentMarshaller.Instance.Write(writer, document);
            // Comparing raw text also checks key order and number forms, e.g. 1 stays "1" rather
            // than "1.0".
            Assert.Equal(json, TestJson.Parse(body).GetRawText());
        }
    }
}
