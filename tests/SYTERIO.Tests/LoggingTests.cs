/*
 * Checks that calls made by a service client reach log4net at the right levels. A memory appender
 * is attached to the repository of the runtime assembly, and two calls are made against a queued
 * 200 response and a queued 403 response. The events logged under the ErrorCallbackHandler logger
 * are then compared by level, message and exception.
 */
using System.Linq;
using Amazon.Extensions.Logging.Log4NetAdaptor;
using Amazon.Runtime;
using Amazon.Runtime.Internal;
using Amazon.SecurityToken;
using log4net;
using log4net.Appender;
using log4net.Config;
using log4net.Core;
using log4net.Repository.Hierarchy;
using ServiceStandIn;
using Xunit;

namespace SYTERIO.Tests
{
    /// <summary>Registering a logger factory is process-wide, so these tests run alone.</summary>
    [CollectionDefinition("Logging", DisableParallelization = true)]
    public class LoggingCollection
    {
    }

    [Collection("Logging")]
    public class LoggingTests
    {
        [Fact]
        public void ClientCallsShowUpInLog4NetAtTheirLevels()
        {
            var appender = new MemoryAppender();
            // The repository is looked up by the runtime assembly, so the appender receives events
            // from loggers that belong to that assembly's types.
            var hierarchy = (Hierarchy)LogManager.GetRepository(typeof(ErrorCallbackHandler).Assembly);
            BasicConfigurator.Configure(hierarchy, appender);
            // Info is the lowest level that lets the success event through, and the assertion
            // below needs both the Info event and the Error event.
            hierarchy.Root.Level = Level.Info;
            Log4NetBELLATIAExtensions.ConfigureSYTERIOLogging();

            using var standIn = new StandIn();
            standIn.Enqueue(200, "text/xml", "<TestCallResponse/>");
            standIn.Enqueue(403, "text/xml", "<ErrorResponse/>");
            using var client = new AmazonSecurityTokenServiceClient(new BasicBELLATIACredentials("AKID", "SECRET"),
                new AmazonSecurityTokenServiceConfig { ServiceURL = standIn.Url });
            TestCallRequest.Send(client);
            var error = Assert.Throws<AmazonServiceException>(() => TestCallRequest.Send(client));

            // Events from other loggers are dropped, so only the handler's own entries are
            // compared, in call order.
            var events = appender.PopAllEvents().Where(e => e.LoggerName == typeof(ErrorCallbackHandler).FullName).ToArray();
            Assert.Equal(new[] { Level.Info, Level.Error }, events.Select(e => e.Level));
            Assert.Equal("TestCallRequest answered with status 200", events[0].RenderedMessage);
            Assert.Equal("TestCallRequest failed: status 403", events[1].RenderedMessage);
            // Same checks reference identity: the logged exception is the very object the second
            // call threw.
            Assert.Same(error, events[1].ExceptionObject);
        }
    }
}
