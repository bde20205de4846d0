/*
 * A static wrapper that configures log4net from the application's XML configuration once, in the
 * static constructor, then forwards info, debug and error messages to a single logger created
 * lazily on the first log call.
 */
using log4net;
using System;

namespace HCProjectionClient.Common
{
    internal static class Logger
    {
        private static readonly Lazy<ILog> LazyLogService;

        static Logger()
        {
            log4net.Config.XmlConfigurator.Configure();
            LazyLogService = new Lazy<ILog>(() => LogManager.GetLogger(typeof(Logger)));
        }

        private static ILog LogService { get { return LazyLogService.Value; } }

        public static void Info(string message)
        {
            LogService.Info(message);
        }

        public static void Error(string message, Exception exception)
        {
            LogService.Error(message, exception);
        }

        public static void Debug(string message)
        {
            LogService.Debug(message);
        }
    }
}
