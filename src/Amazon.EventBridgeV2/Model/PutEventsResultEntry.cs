using System;
using System.Collections.Generic;
using Amazon.Runtime;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The result of one entry of a PutEvents request.
    /// </summary>
    public class PutEventsResultEntry
    {
        /// <summary>
        /// Gets and sets the property ErrorCode.
        /// </summary>
        public string ErrorCode { get; set; }

        /// <summary>
        /// Whether ErrorCode is set.
        /// </summary>
        internal bool IsSetErrorCode() { return this.ErrorCode != null; }

        /// <summary>
        /// Gets and sets the property ErrorMessage.
        /// </summary>
        public string ErrorMessage { get; set; }

        /// <summary>
        /// Whether ErrorMessage is set.
        /// </summary>
        internal bool IsSetErrorMessage() { return this.ErrorMessage != null; }

        /// <summary>
        /// Gets and sets the property EventId.
        /// </summary>
        public string EventId { get; set; }

        /// <summary>
        /// Whether EventId is set.
        /// </summary>
        internal bool IsSetEventId() { return this.EventId != null; }

        /// <summary>
        /// Gets and sets the property SequenceNumber.
        /// </summary>
        public string SequenceNumber { get; set; }

        /// <summary>
        /// Whether SequenceNumber is set.
        /// </summary>
        internal bool IsSetSequenceNumber() { return this.SequenceNumber != null; }

        /// <summary>
        /// Gets and sets the property SuccessCode.
        /// </summary>
        public string SuccessCode { get; set; }

        /// <summary>
        /// Whether SuccessCode is set.
        /// </summary>
        internal bool IsSetSuccessCode() { return this.SuccessCode != null; }
    }
}
