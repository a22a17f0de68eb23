using System;
using System.Collections.Generic;
using System.Text.Json;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.Runtime.Internal.Transform;
using Amazon.Runtime.Internal.Util;
using Amazon.Continuum.Model;

namespace Amazon.Continuum.Model.Internal.MarshallTransformations
{
    /// <summary>
    /// GitLabConfiguration Marshaller
    /// </summary>
    public class GitLabConfigurationMarshaller : IRequestMarshaller<GitLabConfiguration, JsonMarshallerContext>
    {
        /// <summary>
        /// Marshaller the request object to the HTTP request.
        /// </summary>
        /// <param name="requestObject"></param>
        /// <param name="context"></param>
        public void Marshall(GitLabConfiguration requestObject, JsonMarshallerContext context)
        {
            if(requestObject == null)
                return;

        }

        /// <summary>
        /// Singleton Marshaller.
        /// </summary>
        public readonly static GitLabConfigurationMarshaller Instance = new GitLabConfigurationMarshaller();
    }
}
