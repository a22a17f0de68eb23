using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// The chain of handlers a client's calls go through, first to last.
    /// </summary>
    public class RuntimePipeline
    {
        private readonly List<PipelineHandler> _handlers;

        /// <summary>
        /// Constructs the pipeline from its handlers, first to last.
        /// </summary>
        public RuntimePipeline(IEnumerable<PipelineHandler> handlers)
        {
            _handlers = new List<PipelineHandler>(handlers);
            Link();
        }

        /// <summary>
        /// Puts a handler right after the first handler of type T; throws when there is none.
        /// </summary>
        public void AddHandlerAfter<T>(PipelineHandler handler) where T : PipelineHandler
        {
            int index = _handlers.FindIndex(h => h is T);
            if (index < 0)
                throw new InvalidOperationException("The pipeline has no handler of type " + typeof(T).Name + ".");
            _handlers.Insert(index + 1, handler);
            Link();
        }

        /// <summary>
        /// Takes every handler of type T out of the pipeline.
        /// </summary>
        public void RemoveHandler<T>() where T : PipelineHandler
        {
            _handlers.RemoveAll(h => h is T);
            Link();
        }

        /// <summary>
        /// Runs a call through the handlers.
        /// </summary>
        public Task InvokeAsync(IExecutionContext executionContext)
        {
            return _handlers.Count == 0 ? Task.CompletedTask : _handlers[0].InvokeAsync(executionContext);
        }

        private void Link()
        {
            for (int i = 0; i < _handlers.Count; i++)
                _handlers[i].InnerHandler = i + 1 < _handlers.Count ? _handlers[i + 1] : null;
        }
    }
}
