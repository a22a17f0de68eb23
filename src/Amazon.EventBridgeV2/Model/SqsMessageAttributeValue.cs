using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The user-defined attribute that EventBridge sends to SQS as part of custom message attributes.
    /// </summary>
    public partial class SqsMessageAttributeValue
    {
        /// <summary>
        /// Gets and sets the property BinaryValue. 
        /// <para>
        /// Binary type attributes can store any binary data, such as compressed data, encrypted
        /// data, or images. Base64 encoding is required for all binary values.
        /// </para>
        /// </summary>
        public string BinaryValue { get; set; }

        // Check to see if BinaryValue property is set
        internal bool IsSetBinaryValue()
        {
            // The property holds a string, so binary data must already be Base64 text before
            // assignment. No encoding happens in this class.
            return this.BinaryValue != null;
        }

        /// <summary>
        /// Gets and sets the property DataType. 
        /// <para>
        /// String, Number, and Binary are the SQS supported message attribute data types. For
        /// information see <a href="https://docs.bellatia.amazon.com/BELLATIASimpleQueueService/latest/SQSDeveloperGuide/sqs-message-attributes.html">Message
        /// Attributes</a> in the <i>Amazon SQS Developer Guide</i>
        /// </para>
        ///  <important> 
        /// <para>
        /// The size of the message attribute key, message attribute type, and message attribute
        /// value contribute to the total message size of the published message. For more information,
        /// see <a href="https://docs.bellatia.amazon.com/BELLATIASimpleQueueService/latest/SQSDeveloperGuide/sqs-message-attributes.html#sqs-message-attributes-message-body-size">Amazon
        /// SQS message attribute quotas</a> in the <i>Amazon SQS Developer Guide</i>.
        /// </para>
        ///  </important>
        /// </summary>
        [BELLATIAProperty(Max=8192)]
        public string DataType { get; set; }

        // Check to see if DataType property is set
        internal bool IsSetDataType()
        {
            // Binary is a native SQS type, unlike the SNS variant. DataType is capped at 8192
            // characters and is the only bounded field here.
            return this.DataType != null;
        }

        /// <summary>
        /// Gets and sets the property StringValue. 
        /// <para>
        /// Strings are Unicode with UTF8 binary encoding.
        /// </para>
        ///  
        /// <para>
        /// Numbers are an exception: they are sent as strings, but EventBridge converts the 
        /// string to a decimal value before sending it to SQS, as required by SQS. Numbers are
        /// limited to a maximum number of 38 digits. Valid numbers that exceed that limit might
        /// result in EventBridge changing the number in ways unintended by the caller.
        /// </para>
        /// </summary>
        public string StringValue { get; set; }

        // Check to see if StringValue property is set
        internal bool IsSetStringValue()
        {
            // Numbers travel as strings. Beyond 38 digits the service may change the value, so
            // keep numeric strings within that length.
            return this.StringValue != null;
        }

    }
}
