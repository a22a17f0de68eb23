using System;

namespace Amazon.Runtime.Internal
{
    /// <summary>
    /// Describes a paginator factory method: the request member the token goes into, the response
    /// member it comes from, and the request member that limits a page's size.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class BELLATIAPaginatorAttribute : Attribute
    {
        /// <summary>The request members the next token is sent in.</summary>
        public string[] InputToken { get; set; }

        /// <summary>The request member that limits a page's size.</summary>
        public string LimitKey { get; set; }

        /// <summary>The response members the next token is read from.</summary>
        public string[] OutputToken { get; set; }
    }
}
