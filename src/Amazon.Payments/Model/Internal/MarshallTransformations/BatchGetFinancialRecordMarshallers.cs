/*
 * Turns a BatchGetFinancialRecord call into a JSON POST request and turns the JSON reply back into
 * model objects. The request marshaller writes the body through one Utf8JsonWriter over a pooled
 * buffer, and FinancialRecordKeyMarshaller fills each element of the "keys" array. On the reply
 * side, the response unmarshaller walks the root object and hands the "errors" and
 * "financialRecords" arrays to list unmarshallers, which call the per-type unmarshallers in this
 * file; these nest further, for example details to credit memo to billing period. Every object
 * unmarshaller follows the same steps: return null on an empty response or a JSON null, record the
 * object's depth, then match each property name at that depth and assign the parsed value. Each
 * class exposes one static instance and has no per-call fields, so all callers share it and pass
 * their own context and reader.
 */
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.IO;
    using System.Net;
    using System.Buffers;
    using System.Text.Json;
    using System.Text.Encodings.Web;
    using System.Collections.Generic;
    using Amazon.Runtime;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;


    /// <summary>
    /// BatchGetFinancialRecord Request Marshaller
    /// </summary>
    public class BatchGetFinancialRecordRequestMarshaller : IMarshaller<IRequest, BatchGetFinancialRecordRequest>, Amazon.Runtime.Internal.Transform.IMarshaller<IRequest,AmazonWebServiceRequest>
    {
        /// <summary>
        /// Non-generic entry point for callers that only hold the base request type. The cast
        /// throws InvalidCastException when input is any other request type.
        /// </summary>
        public IRequest Marshall(AmazonWebServiceRequest input)
        {
            return this.Marshall((BatchGetFinancialRecordRequest)input);
        }
        
        public IRequest Marshall(BatchGetFinancialRecordRequest publicRequest)
        {
            IRequest request = new DefaultRequest(publicRequest, "Amazon.Payments");
            
            // Under the JSON 1.0 protocol every operation posts to the same path, so this target
            // header, not the URL, tells the service which operation is meant. That is why
            // ResourcePath below is always "/".
            string target = "BELLATIAPayments.BatchGetFinancialRecord";
            request.Headers["X-Amz-Target"] = target;
            request.Headers[Amazon.Util.HeaderKeys.ContentTypeHeader] = "application/x-amz-json-1.0";
            request.Headers["x-amz-api-version"] = "2026-09-23";
            request.HttpMethod = "POST";

            request.ResourcePath = "/";
            // The body goes into a pooled buffer instead of a string. The writer is built on the
            // stream's BufferWriter, and the cast on the next line relies on ContentStream still
            // being the PooledContentStream assigned here.
            request.ContentStream = new PooledContentStream();
            using var writer = new Utf8JsonWriter(((PooledContentStream)request.ContentStream).BufferWriter);
            // The root object is opened whether or not anything is set, so a request with no keys
            // still sends the body {} rather than an empty body.
            writer.WriteStartObject();

                // The context is built around this writer, so the nested key marshaller appends to
                // the same body in place.
                var context = new JsonMarshallerContext(request, writer);
                // When IsSetKeys is false, the "keys" property is left out entirely instead of
                // being written as an empty array.
                if(publicRequest.IsSetKeys())
                {
                    context.Writer.WritePropertyName("keys");
                    context.Writer.WriteStartArray();
                    foreach(var requestObjectKeysListValue in publicRequest.Keys)
                    {
                        // This method opens and closes the braces for each element, and
                        // FinancialRecordKeyMarshaller writes only the properties inside them. A
                        // null element therefore still produces {} in the array. For example, keys
                        // [{Identifier="a"}, null] become "keys":[{"identifier":"a"},{}].
                        context.Writer.WriteStartObject();

                        FinancialRecordKeyMarshaller.Instance.Marshall(requestObjectKeysListValue, context);
                        context.Writer.WriteEndObject();
                    }
                    context.Writer.WriteEndArray();
                }
            
            // Closing the root object and then flushing moves the buffered UTF-8 bytes into the
            // pooled stream's buffer before the request is returned. The using declaration
            // disposes the writer when the method exits.
            writer.WriteEndObject();
            writer.Flush();

            return request;
        }
        
        /// <summary>
        /// GetInstance and Instance both return the one static object. It can be shared because the
        /// class keeps no per-request fields.
        /// </summary>
        internal static BatchGetFinancialRecordRequestMarshaller GetInstance()
        {
            return _instance;
        }

        public static BatchGetFinancialRecordRequestMarshaller Instance {
            get {
                return _instance;
            }
        }

        private static readonly BatchGetFinancialRecordRequestMarshaller _instance = new BatchGetFinancialRecordRequestMarshaller();        
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.IO;
    using System.Net;
    using System.Collections.Generic;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// Response Unmarshaller for BatchGetFinancialRecord operation
    /// </summary>  
    public class BatchGetFinancialRecordResponseUnmarshaller : JsonResponseUnmarshaller
    {

        /// <summary>
        /// Reads the success body token by token instead of loading a whole document. The first
        /// Read moves onto the root object, and ReadAtDepth then advances through the properties at
        /// the root's depth until it returns false.
        /// </summary>
        public override AmazonWebServiceResponse Unmarshall(JsonUnmarshallerContext context) 
        {
            BatchGetFinancialRecordResponse response = new BatchGetFinancialRecordResponse();
            // The reader's buffer size comes from BELLATIAConfigs when it is set and falls back to
            // 4096 bytes otherwise; the maximum depth comes from the context. The Read on the same
            // line positions the context on the first token, so the CurrentDepth captured next is
            // the root object's depth.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize ?? 4096, context.JsonMaxDepth);context.Read(ref reader);
            var currentDepth = context.CurrentDepth;
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // Each matched branch ends in continue and unmatched names fall through, so the
                // JSON may list properties in any order, and names that match neither are not
                // stored. If a property appears twice, the later value wins, because every match
                // assigns again.
                if (context.TestExpression("errors", currentDepth, ref reader))
                {
                    // The list unmarshaller calls FinancialRecordErrorUnmarshaller once for each
                    // array element. When "errors" is absent, response.Errors is never assigned
                    // here.
                    var unmarshaller = new JsonListUnmarshaller<FinancialRecordError, FinancialRecordErrorUnmarshaller>(FinancialRecordErrorUnmarshaller.Instance);
                    response.Errors = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("financialRecords", currentDepth, ref reader))
                {
                    // Same pattern as "errors", with FinancialRecordUnmarshaller building each
                    // element of the "financialRecords" array.
                    var unmarshaller = new JsonListUnmarshaller<FinancialRecord, FinancialRecordUnmarshaller>(FinancialRecordUnmarshaller.Instance);
                    response.FinancialRecords = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return response;
        }
        /// <summary>
        /// Builds the exception for a failed call in two passes. A generic pass learns the error
        /// code, then the unmarshaller for that code reads a fresh copy of the body.
        /// </summary>
        public override AmazonServiceException UnmarshallException(JsonUnmarshallerContext context, Exception innerException, System.Net.HttpStatusCode statusCode)
        {
            // First pass: the generic error unmarshaller fills the ErrorResponse whose Code,
            // Message, Type and RequestId are used below.
            var reader = new StreamingUtf8JsonReader(context.Stream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);ErrorResponse errorResponse = JsonErrorResponseUnmarshaller.GetInstance().Unmarshall(context, ref reader);
            // The inner exception and HTTP status come from the caller, not from the body. They
            // are copied onto the ErrorResponse here so every exception built below carries them.
            errorResponse.InnerException = innerException;
            errorResponse.StatusCode = statusCode;
            // Second pass: the raw body bytes are wrapped in a new MemoryStream and context. This
            // lets the specific unmarshaller read the body from its start, however far the first
            // reader moved through context.Stream. Both usings dispose these wrappers even when a
            // branch returns.
            using(var errorStream = new MemoryStream(context.GetResponseBodyBytes()))
            using(var errorResponseStreamContext = new JsonUnmarshallerContext(errorStream, false, context.ResponseData, false))
            {
            var errorResponseReader = new StreamingUtf8JsonReader(errorStream, BELLATIAConfigs.StreamingUtf8JsonReaderBufferSize.GetValueOrDefault(4096), context.JsonMaxDepth);
            // Codes are compared with string.Equals, which is ordinal and case-sensitive.
            // "ThrottlingException" therefore reaches ThrottlingExceptionUnmarshaller, but
            // "throttlingexception" falls through to the generic exception. The null checks stop a
            // body with no code from throwing at this point.
            if (errorResponse.Code != null && errorResponse.Code.Equals("AccessDeniedException"))
            {
                return AccessDeniedExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
            }
            if (errorResponse.Code != null && errorResponse.Code.Equals("InternalServerException"))
            {
                return InternalServerExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
            }
            if (errorResponse.Code != null && errorResponse.Code.Equals("ResourceNotFoundException"))
            {
                return ResourceNotFoundExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
            }
            if (errorResponse.Code != null && errorResponse.Code.Equals("ThrottlingException"))
            {
                return ThrottlingExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
            }
            if (errorResponse.Code != null && errorResponse.Code.Equals("ValidationException"))
            {
                return ValidationExceptionUnmarshaller.Instance.Unmarshall(errorResponseStreamContext, errorResponse, ref errorResponseReader);
            }
            }
            // Reached when the code is null or matches none of the five names. The generic
            // AmazonPaymentsException still carries the parsed message, type, code and request id,
            // plus the status code set above.
            return new AmazonPaymentsException(errorResponse.Message, errorResponse.InnerException, errorResponse.Type, errorResponse.Code, errorResponse.RequestId, errorResponse.StatusCode);
        }
        private static BatchGetFinancialRecordResponseUnmarshaller _instance = new BatchGetFinancialRecordResponseUnmarshaller();        

        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static BatchGetFinancialRecordResponseUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }
        internal static BatchGetFinancialRecordResponseUnmarshaller GetInstance()
        {
            return _instance;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// BillingPeriod Unmarshaller
    /// </summary>
    public class BillingPeriodUnmarshaller : IJsonUnmarshaller<BillingPeriod, JsonUnmarshallerContext>
    {
        /// <summary>
        /// Single shared instance; the class has no other fields, so every caller gets the same
        /// stateless object.
        /// </summary>
        private static BillingPeriodUnmarshaller _instance = new BillingPeriodUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static BillingPeriodUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Returns null, not an empty BillingPeriod, when the response is empty or the value is a
        /// JSON null. Otherwise the start and end dates are read independently, so a period that
        /// carries only "startDate" leaves EndDate unassigned.
        /// </summary>
        public BillingPeriod Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new BillingPeriod();

            if (context.IsEmptyResponse) return null;
            // This Read moves onto the value's first token. Both the null test and the depth
            // recorded next depend on it having run.
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            // Only properties at this object's own depth are checked against the two names; any
            // other name is passed over.
            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("endDate", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.EndDate = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("startDate", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.StartDate = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// BusinessUnit Unmarshaller
    /// </summary>
    public class BusinessUnitUnmarshaller : IJsonUnmarshaller<BusinessUnit, JsonUnmarshallerContext>
    {
        private static BusinessUnitUnmarshaller _instance = new BusinessUnitUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static BusinessUnitUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Same flow as the other object unmarshallers. "lineOfBusiness" is read as a JSON string
        /// and cast to LineOfBusiness, while "merchantOfRecord" is stored as a plain string.
        /// </summary>
        public BusinessUnit Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new BusinessUnit();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            // A JSON null for the business unit gives a null BusinessUnit rather than an object
            // with unset fields.
            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("lineOfBusiness", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.LineOfBusiness = (LineOfBusiness)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("merchantOfRecord", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.MerchantOfRecord = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// Card Unmarshaller
    /// </summary>
    public class CardUnmarshaller : IJsonUnmarshaller<Card, JsonUnmarshallerContext>
    {
        private static CardUnmarshaller _instance = new CardUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CardUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Reads card metadata from one flat object. "brand" and "cardType" are read as strings and
        /// cast to CardBrand and CardType, while the issuer country, issuing bank and last four
        /// digits stay as strings.
        /// </summary>
        public Card Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new Card();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("brand", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Brand = (CardBrand)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("cardType", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.CardType = (CardType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("expirationMonth", currentDepth, ref reader))
                {
                    // Expiration month and year go through the nullable-int unmarshaller rather
                    // than the string path used for the other fields.
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    unmarshalledObject.ExpirationMonth = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("expirationYear", currentDepth, ref reader))
                {
                    var unmarshaller = NullableIntUnmarshaller.Instance;
                    unmarshalledObject.ExpirationYear = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("issuerCountry", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.IssuerCountry = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("issuingBank", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.IssuingBank = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // Kept as a string, which preserves leading zeros: "0042" stays "0042", whereas a
                // numeric parse would give 42.
                if (context.TestExpression("last4", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Last4 = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// CnBankRedirect Unmarshaller
    /// </summary>
    public class CnBankRedirectUnmarshaller : IJsonUnmarshaller<CnBankRedirect, JsonUnmarshallerContext>
    {
        private static CnBankRedirectUnmarshaller _instance = new CnBankRedirectUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CnBankRedirectUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Reads a one-property object. Only "bankCode" is recognised, so an object with any other
        /// properties still yields a non-null CnBankRedirect with BankCode unassigned.
        /// </summary>
        public CnBankRedirect Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new CnBankRedirect();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("bankCode", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.BankCode = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// CreditMemoDetails Unmarshaller
    /// </summary>
    public class CreditMemoDetailsUnmarshaller : IJsonUnmarshaller<CreditMemoDetails, JsonUnmarshallerContext>
    {
        private static CreditMemoDetailsUnmarshaller _instance = new CreditMemoDetailsUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CreditMemoDetailsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Reads the credit memo's invoice id as text and passes "billingPeriod" to
        /// BillingPeriodUnmarshaller.
        /// </summary>
        public CreditMemoDetails Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new CreditMemoDetails();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("billingPeriod", currentDepth, ref reader))
                {
                    // BillingPeriodUnmarshaller continues on the same reader from the current
                    // token. It consumes the nested object's dates before this loop resumes at the
                    // outer depth, and it returns null for a JSON null, so BillingPeriod can be
                    // null even when the property is present.
                    var unmarshaller = BillingPeriodUnmarshaller.Instance;
                    unmarshalledObject.BillingPeriod = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("invoiceId", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.InvoiceId = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// CurrencyAmount Unmarshaller
    /// </summary>
    public class CurrencyAmountUnmarshaller : IJsonUnmarshaller<CurrencyAmount, JsonUnmarshallerContext>
    {
        private static CurrencyAmountUnmarshaller _instance = new CurrencyAmountUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static CurrencyAmountUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Reads both "currency" and "value" as strings, with no numeric parsing here. An amount
        /// such as "12.50" keeps its trailing zero and exact decimal text, and no floating-point
        /// rounding is applied.
        /// </summary>
        public CurrencyAmount Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new CurrencyAmount();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            // A JSON null amount yields null, so callers such as
            // FinancialRecordSummaryUnmarshaller can receive a null Amount for a property that is
            // present.
            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("currency", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Currency = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("value", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Value = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// FinancialRecordDetails Unmarshaller
    /// </summary>
    public class FinancialRecordDetailsUnmarshaller : IJsonUnmarshaller<FinancialRecordDetails, JsonUnmarshallerContext>
    {
        private static FinancialRecordDetailsUnmarshaller _instance = new FinancialRecordDetailsUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static FinancialRecordDetailsUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Reads "creditMemoDetails" and "invoiceDetails" independently. If both appear, both are
        /// set; if neither appears, the result is a non-null object with both left unassigned.
        /// </summary>
        public FinancialRecordDetails Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new FinancialRecordDetails();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("creditMemoDetails", currentDepth, ref reader))
                {
                    var unmarshaller = CreditMemoDetailsUnmarshaller.Instance;
                    unmarshalledObject.CreditMemoDetails = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("invoiceDetails", currentDepth, ref reader))
                {
                    // InvoiceDetailsUnmarshaller reads the nested invoice object from the same
                    // reader, following the same pattern as the credit memo branch above.
                    var unmarshaller = InvoiceDetailsUnmarshaller.Instance;
                    unmarshalledObject.InvoiceDetails = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// FinancialRecordError Unmarshaller
    /// </summary>
    public class FinancialRecordErrorUnmarshaller : IJsonUnmarshaller<FinancialRecordError, JsonUnmarshallerContext>
    {
        private static FinancialRecordErrorUnmarshaller _instance = new FinancialRecordErrorUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static FinancialRecordErrorUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Describes one key that failed within a batch. "code" is read as a string and cast to
        /// BatchErrorCode, and "message" is kept as text.
        /// </summary>
        public FinancialRecordError Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new FinancialRecordError();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("code", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Code = (BatchErrorCode)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("key", currentDepth, ref reader))
                {
                    // The key is parsed by FinancialRecordKeyUnmarshaller, so it has the same
                    // identifier and invoiceIdentifier fields as the elements the request
                    // marshaller wrote into "keys". This lets a failed entry be matched back to
                    // the key that was sent.
                    var unmarshaller = FinancialRecordKeyUnmarshaller.Instance;
                    unmarshalledObject.Key = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("message", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Message = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.IO;
    using System.Text.Json;
    using System.Text.Encodings.Web;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Util;
    using Amazon.Runtime.Internal.Transform;

    /// <summary>
    /// FinancialRecordKey Marshaller
    /// </summary>       
    public class FinancialRecordKeyMarshaller : IRequestMarshaller<FinancialRecordKey, JsonMarshallerContext> 
    {
        /// <summary>
        /// Writes property name/value pairs into an object the caller has already opened, and
        /// neither opens nor closes braces itself. A null key writes nothing, and each property is
        /// written only when its IsSet check passes. For example, a key with only Identifier "a"
        /// set becomes {"identifier":"a"} once the caller closes it.
        /// </summary>
        public void Marshall(FinancialRecordKey requestObject, JsonMarshallerContext context)
        {
            
            if(requestObject == null)
                return;

            if(requestObject.IsSetIdentifier())
            {
                context.Writer.WritePropertyName("identifier");
                context.Writer.WriteStringValue(requestObject.Identifier);
            }

            if(requestObject.IsSetInvoiceIdentifier())
            {
                context.Writer.WritePropertyName("invoiceIdentifier");
                context.Writer.WriteStringValue(requestObject.InvoiceIdentifier);
            }
        }

        /// <summary>
        /// Public constructor alongside the shared Instance. The class has no fields, so separately
        /// constructed instances behave the same as Instance.
        /// </summary>
        public FinancialRecordKeyMarshaller() 
        {
        }

        /// <summary>
        /// Gets the singleton.
        /// </summary>  
        public readonly static FinancialRecordKeyMarshaller Instance = new FinancialRecordKeyMarshaller();
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// FinancialRecordKey Unmarshaller
    /// </summary>
    public class FinancialRecordKeyUnmarshaller : IJsonUnmarshaller<FinancialRecordKey, JsonUnmarshallerContext>
    {
        private static FinancialRecordKeyUnmarshaller _instance = new FinancialRecordKeyUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static FinancialRecordKeyUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Mirrors FinancialRecordKeyMarshaller: it reads "identifier" and "invoiceIdentifier" back
        /// as strings, and a JSON null key yields null.
        /// </summary>
        public FinancialRecordKey Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new FinancialRecordKey();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                if (context.TestExpression("identifier", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Identifier = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("invoiceIdentifier", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.InvoiceIdentifier = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
namespace Amazon.Payments.Model.Internal.MarshallTransformations {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Text.Json;
    using System.Text.Json.Serialization;
    using Amazon.Runtime.Internal;
    using Amazon.Runtime.Internal.Transform;
    using Amazon.Runtime.Internal.Util;

    /// <summary>
    /// FinancialRecordSummary Unmarshaller
    /// </summary>
    public class FinancialRecordSummaryUnmarshaller : IJsonUnmarshaller<FinancialRecordSummary, JsonUnmarshallerContext>
    {
        private static FinancialRecordSummaryUnmarshaller _instance = new FinancialRecordSummaryUnmarshaller();
        /// <summary>
        /// Gets the instance.
        /// </summary>
        public static FinancialRecordSummaryUnmarshaller Instance
        {
            get
            {
                return _instance;
            }
        }

        /// <summary>
        /// Reads the widest object in this file. Amount, balances and business unit are delegated
        /// to their own unmarshallers, the two timestamps go through the nullable date-time
        /// unmarshaller, id stays text, and the settlement status, status and type strings are cast
        /// to their model types.
        /// </summary>
        public FinancialRecordSummary Unmarshall(JsonUnmarshallerContext context, ref StreamingUtf8JsonReader reader)
        {
            var unmarshalledObject = new FinancialRecordSummary();

            if (context.IsEmptyResponse) return null;
            context.Read(ref reader);

            if (context.CurrentTokenType == JsonTokenType.Null) return null;

            var currentDepth = context.CurrentDepth;

            while (context.ReadAtDepth(currentDepth, ref reader))
            {
                // CurrencyAmountUnmarshaller returns null for a JSON null, so Amount can be null
                // even when "amount" is present.
                if (context.TestExpression("amount", currentDepth, ref reader))
                {
                    var unmarshaller = CurrencyAmountUnmarshaller.Instance;
                    unmarshalledObject.Amount = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("balances", currentDepth, ref reader))
                {
                    // BalancesUnmarshaller continues on the same reader and context as the other
                    // delegated properties.
                    var unmarshaller = BalancesUnmarshaller.Instance;
                    unmarshalledObject.Balances = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("businessUnit", currentDepth, ref reader))
                {
                    var unmarshaller = BusinessUnitUnmarshaller.Instance;
                    unmarshalledObject.BusinessUnit = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // closedAt and issuedAt are parsed separately, so a record that carries only
                // "issuedAt" leaves ClosedAt unassigned.
                if (context.TestExpression("closedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.ClosedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("id", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Id = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("issuedAt", currentDepth, ref reader))
                {
                    var unmarshaller = NullableDateTimeUnmarshaller.Instance;
                    unmarshalledObject.IssuedAt = unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                // "settlementStatus" and "status" are distinct properties cast to different types,
                // SettlementStatus and FinancialRecordStatus. Each property fills only its own
                // field.
                if (context.TestExpression("settlementStatus", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.SettlementStatus = (SettlementStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("status", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Status = (FinancialRecordStatus)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
                if (context.TestExpression("type", currentDepth, ref reader))
                {
                    var unmarshaller = StringUnmarshaller.Instance;
                    unmarshalledObject.Type = (FinancialRecordType)unmarshaller.Unmarshall(context, ref reader);
                    continue;
                }
            }

            return unmarshalledObject;
        }
    }
}
