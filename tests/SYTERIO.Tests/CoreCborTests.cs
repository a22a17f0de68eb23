/*
 * Exercises the CBOR protocol's unmarshallers and error reader against bodies built in memory.
 * TestCbor encodes plain values with CborWriter: null, text, bools, ints, longs, doubles, tagged
 * dates, ordered Maps and object arrays. It wraps those bytes in an unmarshaller context and can
 * decode written bytes back into dictionaries and lists for assertions. Tests drive a context's
 * reader by hand, call Read for one value or structure, or build an error context from a status
 * and flat header name/value pairs. Map keeps insertion order, so a test can put a nested key
 * ahead of the top-level key it competes with.
 */
using System;
using System.Collections.Generic;
using System.Formats.Cbor;
using System.IO;
using System.Net;
using Amazon.Extensions.CborProtocol.Internal.Transform;
using Amazon.Runtime;
using Amazon.Runtime.Internal.Transform;
using Xunit;

namespace SYTERIO.Tests
{
    /// <summary>A CBOR map for test bodies; keys keep their order.</summary>
    internal sealed class Map : List<KeyValuePair<string, object>>
    {
        /// <summary>
        /// Lets collection initializers use { key, value } pairs. Because the base is a list,
        /// duplicate keys are kept and written in the order given.
        /// </summary>
        public void Add(string key, object value) => Add(new KeyValuePair<string, object>(key, value));
    }

    /// <summary>Encodes test bodies and decodes written CBOR with System.Formats.Cbor.</summary>
    internal static class TestCbor
    {
        /// <summary>Maps are written indefinite-length, arrays definite; a DateTimeOffset as tag 1 and integer seconds.</summary>
        public static byte[] Body(object value)
        {
            // One writer per call, so each body is a single complete CBOR item.
            var writer = new CborWriter();
            Encode(writer, value);
            return writer.Encode();
        }

        private static void Encode(CborWriter w, object value)
        {
            switch (value)
            {
                case null: w.WriteNull(); break;
                case string s: w.WriteTextString(s); break;
                case bool b: w.WriteBoolean(b); break;
                case int i: w.WriteInt32(i); break;
                case long l: w.WriteInt64(l); break;
                case double d: w.WriteDouble(d); break;
                // The fraction of a second is dropped here, so dates with sub-second parts must be
                // passed as a double to survive encoding.
                case DateTimeOffset t: w.WriteUnixTimeSeconds(t.ToUnixTimeSeconds()); break;
                case Map m:
                    // A null length makes the map indefinite-length, so readers under test also
                    // see maps with no count up front.
                    w.WriteStartMap(null);
                    foreach (var kv in m) { w.WriteTextString(kv.Key); Encode(w, kv.Value); }
                    w.WriteEndMap();
                    break;
                case object[] a:
                    // Arrays carry their element count, unlike maps above, so both length forms
                    // get covered.
                    w.WriteStartArray(a.Length);
                    foreach (var item in a) Encode(w, item);
                    w.WriteEndArray();
                    break;
                // Any other type, such as float or a byte array, throws with its type name instead
                // of being written in some other form.
                default: throw new ArgumentException(value.GetType().Name);
            }
        }

        /// <summary>Decodes one whole CBOR item: maps to dictionaries, arrays to lists, integers to long.</summary>
        public static object Decode(byte[] bytes)
        {
            var reader = new CborReader(bytes);
            var value = Decode(reader);
            // Requires every byte to be consumed, so trailing data after the first item fails the
            // test instead of being ignored.
            Assert.Equal(0, reader.BytesRemaining);
            return value;
        }

        public static Dictionary<string, object> DecodeMap(Stream body)
        {
            // Rewinds and copies the whole stream, so the caller's position doesn't matter; this
            // needs a seekable stream.
            var copy = new MemoryStream();
            body.Position = 0;
            body.CopyTo(copy);
            return DecodeMap(copy.ToArray());
        }

        private static object Decode(CborReader r)
        {
            // Dispatches on the next item's kind without consuming it; doubles, tags and byte
            // strings are not expected in written output and throw with the state name.
            switch (r.PeekState())
            {
                case CborReaderState.StartMap:
                    var map = new Dictionary<string, object>();
                    r.ReadStartMap();
                    while (r.PeekState() != CborReaderState.EndMap)
                        map.Add(r.ReadTextString(), Decode(r));
                    r.ReadEndMap();
                    return map;
                case CborReaderState.StartArray:
                    var list = new List<object>();
                    r.ReadStartArray();
                    while (r.PeekState() != CborReaderState.EndArray)
                        list.Add(Decode(r));
                    r.ReadEndArray();
                    return list;
                case CborReaderState.TextString: return r.ReadTextString();
                case CborReaderState.UnsignedInteger:
                // Both integer signs come back as long. A value outside the long range throws
                // instead of wrapping.
                case CborReaderState.NegativeInteger: return r.ReadInt64();
                case CborReaderState.Boolean: return r.ReadBoolean();
                case CborReaderState.Null: r.ReadNull(); return null;
                default: throw new InvalidOperationException(r.PeekState().ToString());
            }
        }

        /// <summary>Writes a structure with its marshaller inside a map.</summary>
        public static byte[] Write<T>(IRequestMarshaller<T, CborMarshallerContext> marshaller, T value)
        {
            var writer = new CborWriter();
            // The marshaller writes only its members, so the enclosing map start and end are
            // written here around it.
            writer.WriteStartMap(null);
            marshaller.Marshall(value, new CborMarshallerContext(null, writer));
            writer.WriteEndMap();
            return writer.Encode();
        }

        /// <summary>
        /// The cast throws if the top item is not a map.
        /// </summary>
        public static Dictionary<string, object> DecodeMap(byte[] bytes) => (Dictionary<string, object>)Decode(bytes);

        public static CborUnmarshallerContext Context(byte[] body, IWebResponseData data = null)
        {
            // Without response data, a plain 200 answer is supplied so unmarshallers that look at
            // headers or status still have one.
            return new CborUnmarshallerContext(new MemoryStream(body), false, data ?? new Answer(HttpStatusCode.OK), false);
        }

        /// <summary>Reads a structure or value with its unmarshaller from a test body or from written bytes.</summary>
        public static T Read<T>(ICborUnmarshaller<T, CborUnmarshallerContext> unmarshaller, object body)
        {
            // A byte array is taken as already-encoded CBOR and used as is; any other value is
            // encoded with Body first.
            using (var context = Context(body as byte[] ?? Body(body)))
                return unmarshaller.Unmarshall(context);
        }

        /// <summary>Reads a successful answer the way the client pipeline does, through ResponseUnmarshaller.</summary>
        public static T Response<T>(ResponseUnmarshaller unmarshaller, object body) where T : AmazonWebServiceResponse
        {
            // The context comes from the unmarshaller itself, as on the success path, with the
            // last flag false.
            using (var context = unmarshaller.CreateContext(new MemoryStream(Body(body)), false, new Answer(HttpStatusCode.OK), false))
                return (T)unmarshaller.UnmarshallResponse(context);
        }

        /// <summary>Reads an error answer the way the client pipeline does.</summary>
        public static AmazonServiceException Error(ResponseUnmarshaller unmarshaller, HttpStatusCode status, byte[] body, params string[] headerPairs)
        {
            // Same as Response but with the last flag true and the status passed on, so the
            // unmarshaller picks the typed exception.
            using (var context = unmarshaller.CreateContext(new MemoryStream(body), false, new Answer(status, headerPairs), true))
                return unmarshaller.UnmarshallErrorResponse(context, null, status);
        }
    }

    public class CoreCborTests
    {
        [Fact]
        public void NullsAreConsumedAndReadAsNull()
        {
            // Six nulls, one per unmarshaller below, then a sentinel string. If any unmarshaller
            // failed to consume its null, the final read would land on a null instead of "after".
            var body = TestCbor.Body(new object[] { null, null, null, null, null, null, "after" });
            using (var context = TestCbor.Context(body))
            {
                // The unmarshallers read single elements, so the enclosing array start is consumed
                // here by hand.
                context.Reader.ReadStartArray();
                Assert.Null(CborStringUnmarshaller.Instance.Unmarshall(context));
                Assert.Null(CborNullableIntUnmarshaller.Instance.Unmarshall(context));
                Assert.Null(CborNullableLongUnmarshaller.Instance.Unmarshall(context));
                Assert.Null(CborNullableBoolUnmarshaller.Instance.Unmarshall(context));
                Assert.Null(CborNullableDateTimeUnmarshaller.Instance.Unmarshall(context));
                // A null list comes back as null, not as an empty list.
                Assert.Null(new CborListUnmarshaller<string, CborStringUnmarshaller>(CborStringUnmarshaller.Instance).Unmarshall(context));
                Assert.Equal("after", CborStringUnmarshaller.Instance.Unmarshall(context));
            }
        }

        [Fact]
        public void NestedListsAreRead()
        {
            var unmarshaller = new CborListUnmarshaller<List<long?>, CborListUnmarshaller<long?, CborNullableLongUnmarshaller>>(
                new CborListUnmarshaller<long?, CborNullableLongUnmarshaller>(CborNullableLongUnmarshaller.Instance));

            // Three outer elements: a full inner list with a null entry, an empty list and a null,
            // so empty and null lists can be told apart.
            var read = TestCbor.Read(unmarshaller, new object[] { new object[] { 1L, -9007199254740993L, null }, new object[0], null });

            // -9007199254740993 lies beyond 2^53, where doubles stop holding every integer, so an
            // exact match shows the value was not routed through a double.
            Assert.Equal(new long?[] { 1, -9007199254740993L, null }, read[0]);
            Assert.Empty(read[1]);
            Assert.Null(read[2]);
        }

        [Fact]
        public void DatesAreReadTaggedOrNot()
        {
            // 2023-11-14 22:13:20 UTC is Unix second 1700000000, the value used in the next lines.
            var expected = new DateTime(2023, 11, 14, 22, 13, 20, DateTimeKind.Utc);
            // Encoded by Body as tag 1 with integer seconds.
            Assert.Equal(expected, TestCbor.Read(CborNullableDateTimeUnmarshaller.Instance, new DateTimeOffset(expected)));
            // An untagged double 1700000000.5 keeps its fraction: the result is the base time plus
            // 500 ms.
            Assert.Equal(expected.AddMilliseconds(500), TestCbor.Read(CborNullableDateTimeUnmarshaller.Instance, 1700000000.5));
            // An untagged integer is also accepted, and the result's Kind is UTC.
            Assert.Equal(DateTimeKind.Utc, TestCbor.Read(CborNullableDateTimeUnmarshaller.Instance, 1700000000L).Value.Kind);
        }

        [Theory]
        [InlineData("bellatia.protocoltests#ThrottlingException", null, "ThrottlingException")]
        [InlineData(null, "ValidationException:http://internal/", "ValidationException")]
        [InlineData("BodyCode", "HeaderCode", "BodyCode")]
        [InlineData(null, null, null)]
        public void ErrorCodeComesFromTypeOrHeader(string type, string header, string code)
        {
            // A nested "__type" is written before the top-level one, so reading must take only the
            // top-level member. In the last row __type is written as CBOR null.
            var body = TestCbor.Body(new Map { { "extra", new object[] { new Map { { "__type", "nested" } } } }, { "__type", type }, { "message", "no" } });
            // Header pairs are a flat name, value list. The error-type header is added only for
            // rows that supply one.
            var headers = header == null ? new[] { "x-amzn-RequestId", "req-1" } : new[] { "x-amzn-RequestId", "req-1", "x-amzn-ErrorType", header };
            using (var context = TestCbor.Context(body, new Answer(HttpStatusCode.ServiceUnavailable, headers)))
            {
                // Row results: the text before '#' in the body type is dropped, the part from ':'
                // on in the header is dropped, a body type wins over the header, and with neither
                // the code is null.
                var error = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);

                Assert.Equal(code, error.Code);
                Assert.Equal("no", error.Message);
                Assert.Equal("req-1", error.RequestId);
                // The answer is 503, and the type is asserted as Receiver for it.
                Assert.Equal(ErrorType.Receiver, error.Type);
            }
        }

        [Theory]
        [InlineData(new byte[0])]
        [InlineData(new byte[] { 0xbf, 0x01, 0x02, 0xff })]
        [InlineData(new byte[] { 0xbf, 0x61 })]
        public void ErrorBodyThatIsNotACborMapLeavesTheCodeToTheHeader(byte[] body)
        {
            // Each body must be read without throwing and without yielding a code, so the code
            // comes from the header. A 400 answer is asserted as Sender.
            using (var context = TestCbor.Context(body, new Answer(HttpStatusCode.BadRequest, "x-amzn-ErrorType", "AccessDeniedException")))
            {
                var error = CborErrorResponseUnmarshaller.GetInstance().Unmarshall(context);
                Assert.Equal("AccessDeniedException", error.Code);
                Assert.Equal(ErrorType.Sender, error.Type);
            }
        }
    }
}
