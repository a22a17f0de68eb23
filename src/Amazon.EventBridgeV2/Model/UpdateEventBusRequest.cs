using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// Container for the parameters to the UpdateEventBus operation.
    /// Updates the specified event bus.
    /// </summary>
    public partial class UpdateEventBusRequest : AmazonEventBridgeV2Request
    {
        /// <summary>
        /// Gets and sets the property Description. 
        /// <para>
        /// Coming Soon - The description for the event bus. The description can have up to 512
        /// characters.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Min=0, Max=512)]
        public string Description { get; set; }

        // Check to see if Description property is set
        internal bool IsSetDescription()
        {
            // Min=0 allows an empty description. Since only null reads as unset, an empty string
            // is a set value, distinct from leaving the field out.
            return this.Description != null;
        }

        /// <summary>
        /// Gets and sets the property EncryptionConfiguration. 
        /// <para>
        /// Coming soon - EncryptionConfiguration Use this parameter to configure your event bus
        /// to use a customer managed key instead of an Amazon Web Services managed key.
        /// </para>
        ///  
        /// <para>
        /// By default, EventBridge encrypts your events using an Amazon Web Services managed
        /// key. You can configure your event bus to have EventBridge use a customer managed key
        /// instead of the Amazon Web Services managed key for this encryption.
        /// </para>
        ///  
        /// <para>
        /// If you use the <code>DeadLetterConfiguration</code> parameter to specify a buffer
        /// for the dead-letter queue, the buffer storage is encrypted using the Amazon Web Services
        /// managed key for the event bus.
        /// </para>
        /// </summary>
        public EncryptionConfiguration EncryptionConfiguration { get; set; }

        // Check to see if EncryptionConfiguration property is set
        internal bool IsSetEncryptionConfiguration()
        {
            // Optional. Null leaves the encryption settings unset.
            return this.EncryptionConfiguration != null;
        }

        /// <summary>
        /// Gets and sets the property EventBusArn. 
        /// <para>
        /// The ARN of the event bus to update.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1011)]
        public string EventBusArn { get; set; }

        // Check to see if EventBusArn property is set
        internal bool IsSetEventBusArn()
        {
            // The only required field. The bus is addressed by an ARN of up to 1011 characters.
            return this.EventBusArn != null;
        }

        /// <summary>
        /// Gets and sets the property StorageConfiguration. 
        /// <para>
        /// The storage configuration settings for the event bus. 
        /// </para>
        /// </summary>
        public StorageConfiguration StorageConfiguration { get; set; }

        // Check to see if StorageConfiguration property is set
        internal bool IsSetStorageConfiguration()
        {
            // Null leaves the storage settings unset. A non-null StorageConfiguration without a
            // retention period still reads as set at this level.
            return this.StorageConfiguration != null;
        }

    }
}
