using System;

using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.Continuum.Model
{
    /// <summary>
    /// Delivery telemetry reported from an integration worker.
    /// </summary>
    public class PatchDelivery
    {

        /// <summary>
        /// Gets and sets the property Status. 
        /// <para>
        /// Outcome reported by the worker for the delivery attempt.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DeliveryStatus Status { get; set; }
        // Check to see if Status property is set
        internal bool IsSetStatus()
        {
            // Required; a null Status fails the required check when the request is sent.
            return this.Status != null;
        }

        /// <summary>
        /// Gets and sets the property Target. External target identity; do not include credentials.
        /// </summary>
        public DestinationTarget Target { get; set; }
        // Check to see if Target property is set
        internal bool IsSetTarget()
        {
            // Optional. Carries target identity only, so no credentials should be placed here.
            return this.Target != null;
        }

        /// <summary>
        /// Gets and sets the property UpdatedAt. 
        /// <para>
        /// Timestamp the worker observed for the outcome recorded in this receipt.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true)]
        public DateTime? UpdatedAt { get; set; }
        // Check to see if UpdatedAt property is set
        internal bool IsSetUpdatedAt()
        {
            // Required; records the worker's observed time, not the time the service receives it.
            return this.UpdatedAt != null;
        }
    }
}
