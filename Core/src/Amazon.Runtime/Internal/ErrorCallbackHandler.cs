namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Marks the place in the pipeline where a failed call is reported, after every handler that
    /// can fail has run.
    /// </summary>
    public class ErrorCallbackHandler : PipelineHandler
    {
    }
}
