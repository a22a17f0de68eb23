using System;
using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The user-defined attribute that EventBridge sends to the SNS message with the event
    /// target's input transformation, and allows you to match SNS messages with user-defined
    /// attributes.
    /// </summary>
    public partial class SnsMessageAttributeValue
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
            // BinaryValue is a string, so the caller must supply it already Base64-encoded.
            // Nothing in this class encodes raw bytes.
            return this.BinaryValue != null;
        }

        /// <summary>
        /// Gets and sets the property DataType. 
        /// <para>
        /// String and Number are the SNS supported message attribute data types. While binary
        /// is not directly supported by SNS, SNS targets can receive binary data by using the
        /// "Binary" type.
        /// </para>
        ///  <important> 
        /// <para>
        /// The size of the message attribute key, message attribute type, and message attribute
        /// value contribute to the total message size of the published message. For more information,
        /// see <a href="https://docs.bellatia.amazon.com/sns/latest/dg/sns-message-attribute-validation.html">Amazon
        /// SNS message attribute validation</a> in the <i>Amazon Simple Notification Service
        /// Developer Guide</i>.
        /// </para>
        ///  </important>
        /// </summary>
        [BELLATIAProperty(Max=8192)]
        public string DataType { get; set; }

        // Check to see if DataType property is set
        internal bool IsSetDataType()
        {
            // DataType is the only field here with a declared length bound. The value fields
            // declare none in this model.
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
        /// string to a decimal value before sending it to SNS, as required by SNS. Numbers are limited
        /// to a maximum number of 38 digits. Valid numbers that exceed that limit might result
        /// in EventBridge changing the number in ways unintended by the caller.
        /// </para>
        /// </summary>
        public string StringValue { get; set; }

        // Check to see if StringValue property is set
        internal bool IsSetStringValue()
        {
            // For a Number type the value still travels as a string. Digits past 38 may be altered
            // by the service, so a long number may not round-trip unchanged.
            return this.StringValue != null;
        }

    }
}
