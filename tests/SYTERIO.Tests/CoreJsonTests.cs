/*
 * Tests the JSON unmarshallers through TestJson: nested generic list and dictionary unmarshallers
 * with a tiny read buffer, primitive conversions, and JsonErrorResponseUnmarshaller choosing an
 * error code from the header, "__type" or "Code". ErrorResponseOf builds a context for a body,
 * status and header pairs, then reads the error with a streaming reader over the context's stream.
 */
using System;
using System.Collections.Generic;
using System.Net;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Xunit;

namespace SYTERIO.Tests
{
    public class CoreJsonTests
    {
        [Fact]
        public void NestedListsAndMapsAreReadAcrossBufferRefills()
        {
            // Three hundred characters is far longer than the 16-byte buffer, so this key spans
            // many refills.
            var longText = new string('x', 300);
            var unmarshaller = new JsonListUnmarshaller<Dictionary<string, List<double>>, JsonDictionaryUnmarshaller<string, List<double>, StringUnmarshaller, JsonListUnmarshaller<double, DoubleUnmarshaller>>>(
                new JsonDictionaryUnmarshaller<string, List<double>, StringUnmarshaller, JsonListUnmarshaller<double, DoubleUnmarshaller>>(
                    StringUnmarshaller.Instance, new JsonListUnmarshaller<double, DoubleUnmarshaller>(DoubleUnmarshaller.Instance)));

            // The string "NaN" stands in a double list and must be read as double.NaN. The third
            // map's list is JSON null.
            var read = TestJson.Read(unmarshaller, "[{\"" + longText + "\":[1.5,-2,\"NaN\"],\"b\":[]},{},{\"c\":null}]", bufferSize: 16);

            Assert.Equal(3, read.Count);
            Assert.Equal(new[] { 1.5, -2, double.NaN }, read[0][longText]);
            Assert.Empty(read[0]["b"]);
            Assert.Empty(read[1]);
            // A null list value stays null, unlike the empty list under "b".
            Assert.Null(read[2]["c"]);
        }

        [Fact]
        public void PrimitivesReadTheirJsonForms()
        {
            // 1700000000.5 epoch seconds is 2023-11-14 22:13:20.500 UTC.
            var epoch = TestJson.Read(NullableDateTimeUnmarshaller.Instance, "1700000000.5");
            Assert.Equal(new DateTime(2023, 11, 14, 22, 13, 20, 500, DateTimeKind.Utc), epoch);
            var iso = TestJson.Read(NullableDateTimeUnmarshaller.Instance, "\"2024-02-03T04:05:06+01:00\"");
            // 04:05:06 at +01:00 becomes 03:05:06 UTC.
            Assert.Equal(new DateTime(2024, 2, 3, 3, 5, 6, DateTimeKind.Utc), iso);
            Assert.Equal(DateTimeKind.Utc, iso.Value.Kind);
            Assert.Null(TestJson.Read(NullableIntUnmarshaller.Instance, "null"));
            // 2^53 + 1, so an exact match shows the number was not read through a double.
            Assert.Equal(9007199254740993L, TestJson.Read(NullableLongUnmarshaller.Instance, "9007199254740993"));
            Assert.False(TestJson.Read(NullableBoolUnmarshaller.Instance, "false"));
            // A JSON number token is accepted as a string and kept as its text.
            Assert.Equal("12", TestJson.Read(StringUnmarshaller.Instance, "12"));
        }

        [Fact]
        public void ErrorCodeIsTakenFromTheHeaderThenTypeThenCode()
        {
            ErrorResponseOf("{\"__type\":\"a#FromType:http://detail\",\"code\":\"FromCode\"}", out var fromType, HttpStatusCode.InternalServerError);
            Assert.Equal("FromType", fromType.Code);
            Assert.Equal(ErrorType.Receiver, fromType.Type);

            // The header wins over the body type, and its ':' suffix is dropped too.
            ErrorResponseOf("{\"__type\":\"a#FromType\"}", out var fromHeader, HttpStatusCode.BadRequest, "x-amzn-ErrorType", "FromHeader:http://detail");
            Assert.Equal("FromHeader", fromHeader.Code);

            // The capitalized "Code" and "Message" members are also recognised.
            ErrorResponseOf("{\"Code\":\"FromCode\",\"Message\":\"m\"}", out var fromCode, HttpStatusCode.BadRequest);
            Assert.Equal("FromCode", fromCode.Code);
            Assert.Equal("m", fromCode.Message);

            // A non-JSON body must not throw; the code stays null and the status is still carried.
            ErrorResponseOf("<html>gateway</html>", out var notJson, HttpStatusCode.BadGateway);
            Assert.Null(notJson.Code);
            Assert.Equal(HttpStatusCode.BadGateway, notJson.StatusCode);
        }

        private static void ErrorResponseOf(string body, out Amazon.Runtime.Internal.ErrorResponse error, HttpStatusCode status, params string[] headers)
        {
            using (var context = TestJson.Context(body, new Answer(status, headers)))
            {
                // The error unmarshaller takes the reader by ref, so it advances this one reader.
                // Its depth limit comes from the context.
                var reader = new StreamingUtf8JsonReader(context.Stream, 4096, context.JsonMaxDepth);
                error = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            }
        }
    }
}
