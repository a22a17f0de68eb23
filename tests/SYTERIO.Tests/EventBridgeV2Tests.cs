/*
 * Checks the EventBridgeV2 client's RPC v2 CBOR protocol. Marshalled requests are POSTs whose CBOR
 * body is decoded by TestCbor and printed by Show as compact text, so a whole body can be compared
 * as one string. Responses and errors are built from Map literals through TestCbor and fed to the
 * unmarshallers. Structures are written and then read back from the same bytes, so both directions
 * must agree on member names. One test drives the real client against a StandIn server, which
 * answers from a queue and records each request, to follow the paginator as it carries NextToken
 * from page to page.
 */
using System;
using System.Collections.Generic;
using System.Formats.Cbor;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using Amazon.EventBridgeV2;
using Amazon.EventBridgeV2.Model;
using Amazon.EventBridgeV2.Model.Internal.MarshallTransformations;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    public class EventBridgeV2Tests
    {
        /// <summary>Decoded CBOR (TestCbor.Decode*) as compact text: {key:value,...} in written order, [a,b].</summary>
        internal static string Show(object value) => value switch
        {
            null => "null",
            Dictionary<string, object> map => "{" + string.Join(",", map.Select(kv => kv.Key + ":" + Show(kv.Value))) + "}",
            List<object> list => "[" + string.Join(",", list.Select(Show)) + "]",
            _ => value.ToString(),
        };

        /// <summary>
        /// The expected strings fix the order in which keys are written, which in these rows
        /// follows member names alphabetically. An entry with nothing set is written as an empty
        /// map, and unset members are omitted.
        /// </summary>
        [Theory]
        [InlineData("PutEvents", "{DeduplicationConfiguration:{},Entries:[{SystemMetadata:{DeduplicationId:d,EventGroupId:g}},{}],EventBusArn:arn:bus}")]
        [InlineData("PutResourcePolicy", "{ExpectedRevisionId:r-1,PolicyDocument:{},PolicyName:p,ResourceArn:arn:res}")]
        [InlineData("GetResourcePolicy", "{ResourceArn:arn:res}")]
        public void RequestsAreMarshalledToCborPosts(string operation, string body)
        {
            // PolicyDocument is a string holding {}. Show prints strings unquoted, so in the
            // expected text it looks the same as an empty map.
            IRequest request = operation switch
            {
                "PutEvents" => PutEventsRequestMarshaller.Instance.Marshall(new PutEventsRequest
                {
                    DeduplicationConfiguration = new DeduplicationConfiguration(),
                    Entries = new List<PutEventsRequestEntry> { new PutEventsRequestEntry { SystemMetadata = new PutEventsSystemMetadata { DeduplicationId = "d", EventGroupId = "g" } }, new PutEventsRequestEntry() },
                    EventBusArn = "arn:bus",
                }),
                "PutResourcePolicy" => PutResourcePolicyRequestMarshaller.Instance.Marshall(new PutResourcePolicyRequest
                {
                    ExpectedRevisionId = "r-1", PolicyDocument = "{}", PolicyName = "p", ResourceArn = "arn:res",
                }),
                _ => GetResourcePolicyRequestMarshaller.Instance.Marshall(new GetResourcePolicyRequest { ResourceArn = "arn:res" }),
            };

            // The operation name sits in the path, so each operation posts to its own path under
            // the service prefix. ResourcePath has no leading slash, but the path actually sent
            // does, as the paginator test checks.
            Assert.Equal(("POST", "service/BELLATIAEventsV2/operation/" + operation), (request.HttpMethod, request.ResourcePath));
            Assert.Equal(("rpc-v2-cbor", "application/cbor", "application/cbor", "2025-05-15"),
                (request.Headers["smithy-protocol"], request.Headers["Content-Type"], request.Headers["Accept"], request.Headers["x-amz-api-version"]));
            // The whole content stream must decode as one CBOR map for DecodeMap and Show to
            // produce the expected text.
            Assert.Equal(body, Show(TestCbor.DecodeMap(request.ContentStream)));
        }

        [Fact]
        public void PutEventsAndPutRawEventsResponsesAreRead()
        {
            // One body serves both PutEvents and PutRawEvents, whose responses share these member
            // names. The top-level Other key and the nested Later map, which has its own EventId,
            // must both be skipped. The trailing null must stay a null element rather than be
            // dropped, giving 3 entries.
            var body = new Map
            {
                { "Entries", new object[] { new Map { { "EventId", "e-1" }, { "Later", new Map { { "EventId", "no" } } }, { "SequenceNumber", "7" }, { "SuccessCode", "OK" } },
                    new Map { { "ErrorCode", "Bad" }, { "ErrorMessage", "why" } }, null } },
                { "Other", "x" },
                { "FailedEntryCount", 1 },
            };

            var put = TestCbor.Response<PutEventsResponse>(PutEventsResponseUnmarshaller.Instance, body);
            var raw = TestCbor.Response<PutRawEventsResponse>(PutRawEventsResponseUnmarshaller.Instance, body);

            Assert.Equal((1, 3, 1, 3), (put.FailedEntryCount, put.Entries.Count, raw.FailedEntryCount, raw.Entries.Count));
            // ErrorCode stays null for the successful entry because its map has no such key.
            Assert.Equal(("e-1", "7", "OK", null), (put.Entries[0].EventId, put.Entries[0].SequenceNumber, put.Entries[0].SuccessCode, put.Entries[0].ErrorCode));
            Assert.Equal(("e-1", "7", "OK", null), (raw.Entries[0].EventId, raw.Entries[0].SequenceNumber, raw.Entries[0].SuccessCode, raw.Entries[0].ErrorCode));
            Assert.Equal(("Bad", "why"), (put.Entries[1].ErrorCode, put.Entries[1].ErrorMessage));
            Assert.Equal(("Bad", "why"), (raw.Entries[1].ErrorCode, raw.Entries[1].ErrorMessage));
            Assert.Null(put.Entries[2]);
            Assert.Null(raw.Entries[2]);
        }

        [Fact]
        public void GetResourcePolicyResponseIsRead()
        {
            // New is an unknown key holding an array, which the unmarshaller must step over.
            // PolicyDocument is a string that happens to contain JSON and must come back
            // unchanged.
            var got = TestCbor.Response<GetResourcePolicyResponse>(GetResourcePolicyResponseUnmarshaller.Instance, new Map
            {
                { "PolicyDocument", "{\"Statement\":[]}" }, { "PolicyName", "p" }, { "ResourceArn", "arn:res" }, { "RevisionId", "r-2" }, { "New", new object[] { 1 } },
            });

            Assert.Equal(("{\"Statement\":[]}", "p", "arn:res", "r-2"), (got.PolicyDocument, got.PolicyName, got.ResourceArn, got.RevisionId));
        }

        [Fact]
        public void PutRawEventsEntriesAreWrittenWithTheirBytes()
        {
            var data = new MemoryStream();
            // The write leaves the stream's position at its end, yet all three bytes are expected
            // in the output. The marshaller must therefore take the stream's whole content, not
            // read from the current position.
            data.Write(new byte[] { 0, 1, 0xff });

            // Reading with CborReader directly checks that Data is written as a CBOR byte string
            // rather than as text.
            var reader = new CborReader(TestCbor.Write(PutRawEventsRequestEntryMarshaller.Instance, new PutRawEventsRequestEntry { Data = data }));
            reader.ReadStartMap();
            Assert.Equal("Data", reader.ReadTextString());
            Assert.Equal(new byte[] { 0, 1, 0xff }, reader.ReadByteString());
            // ReadEndMap fails if another key follows, so Data must be the only key written.
            reader.ReadEndMap();

            // An entry without Data writes only the members that are set, and Metadata becomes a
            // nested map.
            var entry = new PutRawEventsRequestEntry
            {
                Metadata = new Dictionary<string, string> { ["k"] = "v" },
                SystemMetadata = new PutRawEventsSystemMetadata { ContentType = "application/json", DeduplicationId = "d-1", EventGroupId = "g-1" },
            };
            Assert.Equal("{Metadata:{k:v},SystemMetadata:{ContentType:application/json,DeduplicationId:d-1,EventGroupId:g-1}}",
                Show(TestCbor.DecodeMap(TestCbor.Write(PutRawEventsRequestEntryMarshaller.Instance, entry))));
        }

        [Fact]
        public void StructuresAreWrittenAndReadBack()
        {
            var parameters = new EventBusV2Parameters
            {
                DeduplicationConfiguration = new DeduplicationConfiguration(),
                Metadata = new Dictionary<string, string> { ["a"] = "1", ["b"] = "2" },
                SystemMetadata = new EventBusV2SystemMetadata { DeduplicationId = "d", EventGroupId = "g" },
            };
            var written = TestCbor.Write(EventBusV2ParametersMarshaller.Instance, parameters);
            // Metadata keys come out in insertion order, a then b, within the nested map.
            Assert.Equal("{DeduplicationConfiguration:{},Metadata:{a:1,b:2},SystemMetadata:{DeduplicationId:d,EventGroupId:g}}", Show(TestCbor.DecodeMap(written)));
            // Reading from the very bytes just written proves the marshaller and unmarshaller
            // agree on every key.
            var readParameters = TestCbor.Read(EventBusV2ParametersUnmarshaller.Instance, written);
            Assert.NotNull(readParameters.DeduplicationConfiguration);
            // Assert.Equal compares the two dictionaries by content, not by reference.
            Assert.Equal(parameters.Metadata, readParameters.Metadata);
            Assert.Equal(("d", "g"), (readParameters.SystemMetadata.DeduplicationId, readParameters.SystemMetadata.EventGroupId));
            // A CBOR null for Metadata reads as null rather than as an empty dictionary.
            Assert.Null(TestCbor.Read(EventBusV2ParametersUnmarshaller.Instance, new Map { { "Metadata", null } }).Metadata);

            // The second filter has no members set and is written as an empty map. Read back, its
            // Pattern and Scope stay null.
            var filters = new FilterConfiguration { Filters = new List<Filter> { new Filter { Pattern = "p", Scope = "EVENT" }, new Filter() }, Language = "JSON" };
            written = TestCbor.Write(FilterConfigurationMarshaller.Instance, filters);
            Assert.Equal("{Filters:[{Pattern:p,Scope:EVENT},{}],Language:JSON}", Show(TestCbor.DecodeMap(written)));
            var readFilters = TestCbor.Read(FilterConfigurationUnmarshaller.Instance, written);
            // Scope and Language are constant classes, so they are compared through Value.
            Assert.Equal(("p", "EVENT", "JSON"), (readFilters.Filters[0].Pattern, readFilters.Filters[0].Scope.Value, readFilters.Language.Value));
            Assert.Equal((null, null), (readFilters.Filters[1].Pattern, readFilters.Filters[1].Scope));

            // PartnerEventsConfiguration is left unset. It must not appear when written, and no
            // instance may be created for it on read.
            var source = new EventSourceConfiguration { BellatiaServiceEventsConfiguration = new BellatiaServiceEventsSourceConfiguration(), WebhookEventsConfiguration = new WebhookEventsSourceConfiguration() };
            written = TestCbor.Write(EventSourceConfigurationMarshaller.Instance, source);
            Assert.Equal("{BellatiaServiceEventsConfiguration:{},WebhookEventsConfiguration:{}}", Show(TestCbor.DecodeMap(written)));
            var readSource = TestCbor.Read(EventSourceConfigurationUnmarshaller.Instance, written);
            Assert.Equal((true, false, true), (readSource.BellatiaServiceEventsConfiguration != null, readSource.PartnerEventsConfiguration != null, readSource.WebhookEventsConfiguration != null));
            // A top-level CBOR null yields null. The cast to object lets the null literal bind to
            // a single Read overload.
            Assert.Null(TestCbor.Read(EventSourceConfigurationUnmarshaller.Instance, (object)null));
        }

        [Fact]
        public async Task ListSubscribersPagesThroughTheClient()
        {
            // Three pages are queued in order. The first has two subscribers and token t2, the
            // second is empty with t3, and the third has one subscriber and an empty token.
            using var standIn = new StandIn();
            using var client = new AmazonEventBridgeV2Client(new BasicBELLATIACredentials("AKID", "SECRET"), new AmazonEventBridgeV2Config { ServiceURL = standIn.Url });
            standIn.Enqueue(200, "application/cbor", TestCbor.Body(new Map { { "Subscribers", new object[] { new Map(), new Map { { "Arn", "x" } } } }, { "NextToken", "t2" } }));
            standIn.Enqueue(200, "application/cbor", TestCbor.Body(new Map { { "NextToken", "t3" }, { "Subscribers", new object[0] } }));
            standIn.Enqueue(200, "application/cbor", TestCbor.Body(new Map { { "Subscribers", new object[] { new Map() } }, { "NextToken", "" } }));

            var subscribers = new List<SubscriberSummary>();
            // The empty token on the third page ends paging, while the empty second page must not.
            // That gives exactly three requests and three subscribers.
            await foreach (var subscriber in client.Paginators.ListSubscribers(new ListSubscribersRequest { EventBusArn = "arn:bus", MaxResults = 2 }).Subscribers)
                subscribers.Add(subscriber);

            Assert.Equal(3, subscribers.Count);
            // The first request carries no NextToken. Each later request carries the token from
            // the previous answer, and MaxResults is repeated unchanged.
            Assert.Equal(new[] { "{EventBusArn:arn:bus,MaxResults:2}", "{EventBusArn:arn:bus,MaxResults:2,NextToken:t2}", "{EventBusArn:arn:bus,MaxResults:2,NextToken:t3}" },
                standIn.Requests.Select(r => Show(TestCbor.DecodeMap(r.Body))));
            Assert.All(standIn.Requests, r => Assert.Equal(("POST", "/service/BELLATIAEventsV2/operation/ListSubscribers", "application/cbor", "rpc-v2-cbor"),
                (r.Method, r.PathAndQuery, r.Header("Content-Type"), r.Header("smithy-protocol"))));
            // Requests made by the paginator end their User-Agent header with this marker.
            Assert.All(standIn.Requests, r => Assert.EndsWith(" from/paginator", r.Header("User-Agent")));
        }

        /// <summary>
        /// Each code is taken from after the events# prefix. PolicyLengthExceededException is not
        /// among PutRawEvents' errors, so it falls back to the base exception with its details
        /// intact.
        /// </summary>
        [Theory]
        [InlineData("AccessDeniedException", typeof(AccessDeniedException))]
        [InlineData("InternalException", typeof(InternalException))]
        [InlineData("InvalidInputException", typeof(InvalidInputException))]
        [InlineData("InvalidStateException", typeof(InvalidStateException))]
        [InlineData("ResourceNotFoundException", typeof(ResourceNotFoundException))]
        [InlineData("SchemaRegistryUnavailableException", typeof(SchemaRegistryUnavailableException))]
        [InlineData("ThrottlingException", typeof(ThrottlingException))]
        [InlineData("PolicyLengthExceededException", typeof(AmazonEventBridgeV2Exception))]
        public void PutRawEventsErrorCodesBecomeTheirExceptions(string code, Type expected)
        {
            var error = TestCbor.Error(PutRawEventsResponseUnmarshaller.Instance, HttpStatusCode.BadRequest,
                TestCbor.Body(new Map { { "__type", "events#" + code }, { "message", "no" } }), "x-amzn-RequestId", "req-1");

            Assert.IsType(expected, error);
            Assert.Equal((code, "no", "req-1", ErrorType.Sender, HttpStatusCode.BadRequest), (error.ErrorCode, error.Message, error.RequestId, error.ErrorType, error.StatusCode));
        }

        [Fact]
        public void EachOperationMapsOnlyItsOwnErrors()
        {
            // Builds a 400 answer whose only key is __type, here with no prefix before the code.
            AmazonServiceException Error(ResponseUnmarshaller unmarshaller, string code) =>
                TestCbor.Error(unmarshaller, HttpStatusCode.BadRequest, TestCbor.Body(new Map { { "__type", code } }));

            Assert.IsType<InvalidStateException>(Error(PutEventsResponseUnmarshaller.Instance, "InvalidStateException"));
            // The same code gives different types depending on the operation.
            // SchemaRegistryUnavailableException maps for PutRawEvents but not for PutEvents, and
            // InvalidStateException is not mapped for GetResourcePolicy.
            Assert.IsType<AmazonEventBridgeV2Exception>(Error(PutEventsResponseUnmarshaller.Instance, "SchemaRegistryUnavailableException"));
            Assert.IsType<ThrottlingException>(Error(GetResourcePolicyResponseUnmarshaller.Instance, "ThrottlingException"));
            Assert.IsType<AmazonEventBridgeV2Exception>(Error(GetResourcePolicyResponseUnmarshaller.Instance, "InvalidStateException"));
            Assert.IsType<ThrottlingException>(Error(ListSubscribersResponseUnmarshaller.Instance, "ThrottlingException"));
        }
    }
}
