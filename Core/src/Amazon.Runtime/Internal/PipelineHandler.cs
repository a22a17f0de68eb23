using System.Threading.Tasks;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// One step of the runtime pipeline. A handler does its work on the way in, hands the call to
    /// the next handler, and may do more when it comes back.
    /// </summary>
    public abstract class PipelineHandler
    {
        /// <summary>The next handler, or null for the last.</summary>
        public PipelineHandler InnerHandler { get; set; }

        /// <summary>
        /// Runs this step and those after it.
        /// </summary>
        public virtual Task InvokeAsync(IExecutionContext executionContext)
        {
            return this.InnerHandler == null ? Task.CompletedTask : this.InnerHandler.InvokeAsync(executionContext);
        }
    }
}
