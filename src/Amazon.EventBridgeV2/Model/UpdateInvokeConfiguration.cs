using Amazon.Runtime;
using Amazon.Runtime.Internal;

namespace Amazon.EventBridgeV2.Model
{
    /// <summary>
    /// The configuration settings of the target that are based on infrastructure rather than
    /// input from EventBridge.
    /// </summary>
    public partial class UpdateInvokeConfiguration
    {
        /// <summary>
        /// Gets and sets the property EventBusV2Parameters. 
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public EventBusV2Parameters EventBusV2Parameters { get; set; }

        // Check to see if EventBusV2Parameters property is set
        internal bool IsSetEventBusV2Parameters()
        {
            // Each parameter block is an independent nullable object. Nothing in this class
            // requires exactly one of them to be set, so several can be present together.
            return this.EventBusV2Parameters != null;
        }

        /// <summary>
        /// Gets and sets the property HttpParameters. 
        /// <para>
        /// Contains the HTTP parameters to use when the target is an API Gateway REST endpoint
        /// or EventBridge ApiDestination. 
        /// </para>
        ///  
        /// <para>
        /// If you specify an API Gateway REST API or EventBridge ApiDestination as a target,
        /// you can use this parameter to specify headers, path parameters, and query string keys/values
        /// as part of your target invoking request. If you're using ApiDestinations, the corresponding
        /// Connection can also have these parameters configured. If any of the parameters are
        /// also specified in the Connection, both sets of values are merged, with the values
        /// here taking precedence.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public HttpParameters HttpParameters { get; set; }

        // Check to see if HttpParameters property is set
        internal bool IsSetHttpParameters()
        {
            // Values set here are merged with the same parameters configured on the Connection,
            // and the values here take precedence.
            return this.HttpParameters != null;
        }

        /// <summary>
        /// Gets and sets the property KinesisParameters. 
        /// <para>
        /// Contains the Kinesis shard configuration to use when the target is a Kinesis data
        /// stream.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public KinesisParameters KinesisParameters { get; set; }

        // Check to see if KinesisParameters property is set
        internal bool IsSetKinesisParameters()
        {
            return this.KinesisParameters != null;
        }

        /// <summary>
        /// Gets and sets the property LambdaParameters. 
        /// <para>
        /// Contains the Lambda parameters to use when the target is a Lambda function.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public LambdaParameters LambdaParameters { get; set; }

        // Check to see if LambdaParameters property is set
        internal bool IsSetLambdaParameters()
        {
            return this.LambdaParameters != null;
        }

        /// <summary>
        /// Gets and sets the property MskParameters. 
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public MskParameters MskParameters { get; set; }

        // Check to see if MskParameters property is set
        internal bool IsSetMskParameters()
        {
            return this.MskParameters != null;
        }

        /// <summary>
        /// Gets and sets the property RoleArn. 
        /// <para>
        /// The Amazon Resource Name (ARN) of the IAM role to be used for this target when the
        /// rule is triggered. If one rule triggers multiple targets, you can use a different
        /// IAM role for each target.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Required=true, Min=1, Max=1600)]
        public string RoleArn { get; set; }

        // Check to see if RoleArn property is set
        internal bool IsSetRoleArn()
        {
            // RoleArn is the only required field here. It allows up to 1600 characters, more than
            // the 1011 allowed for the EventBridge ARNs elsewhere in this model.
            return this.RoleArn != null;
        }

        /// <summary>
        /// Gets and sets the property SnsParameters. 
        /// <para>
        /// Contains the SNS parameters to use when the target is an SNS topic.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public SnsParameters SnsParameters { get; set; }

        // Check to see if SnsParameters property is set
        internal bool IsSetSnsParameters()
        {
            return this.SnsParameters != null;
        }

        /// <summary>
        /// Gets and sets the property SqsParameters. 
        /// <para>
        /// Contains the SQS parameters to use when the target is an SQS FIFO queue.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public SqsParameters SqsParameters { get; set; }

        // Check to see if SqsParameters property is set
        internal bool IsSetSqsParameters()
        {
            // Presence is judged only by reference. A non-null SqsParameters with empty
            // collections still reads as set here.
            return this.SqsParameters != null;
        }

        /// <summary>
        /// Gets and sets the property StepFunctionsParameters. 
        /// <para>
        /// Contains the Step Functions parameters to use when the target is a Step Functions
        /// state machine.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public StepFunctionsParameters StepFunctionsParameters { get; set; }

        // Check to see if StepFunctionsParameters property is set
        internal bool IsSetStepFunctionsParameters()
        {
            // An empty StepFunctionsParameters still reads as set, because only null counts as
            // absent.
            return this.StepFunctionsParameters != null;
        }

        /// <summary>
        /// Gets and sets the property UniversalTargetParameters. 
        /// <para>
        /// The parameters to use when using a universal target.
        /// </para>
        /// </summary>
        [BELLATIAProperty(Sensitive=true)]
        public UniversalTargetParameters UniversalTargetParameters { get; set; }

        // Check to see if UniversalTargetParameters property is set
        internal bool IsSetUniversalTargetParameters()
        {
            // When this block is set, its Input is required, since UniversalTargetParameters marks
            // Input as required. Null here leaves the block unset.
            return this.UniversalTargetParameters != null;
        }

    }
}
