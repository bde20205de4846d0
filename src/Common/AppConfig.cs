/*
 * Exposes four application settings as static properties; each wraps a LazyAppSetting created in
 * the static constructor, so its key is read only on the property's first access, and that value
 * is reused afterwards.
 */
namespace HCProjectionClient.Common
{
    internal static class AppConfig
    {
        private static readonly LazyAppSetting LazyServerAddr;
        private static readonly LazyAppSetting<int> LazyServerPort;
        private static readonly LazyAppSetting LazyDebugUserId;
        private static readonly LazyAppSetting LazyHelpUrl;
        static AppConfig()
        {
            LazyServerAddr = new LazyAppSetting("ServerAddr");
            LazyServerPort = new LazyAppSetting<int>("ServerPort");
            LazyDebugUserId = new LazyAppSetting("DebugUserId");
            LazyHelpUrl = new LazyAppSetting("HelpUrl");
        }
        public static string ServerAddr { get { return LazyServerAddr.Value; } }
        /// <summary>
        /// The first read throws if ServerPort is absent or not an integer, because LazyAppSetting
        /// converts the raw text with Convert.ChangeType.
        /// </summary>
        public static int ServerPort { get { return LazyServerPort.Value; } }
        public static string DebugUserId { get { return LazyDebugUserId.Value; } }
        public static string HelpUrl { get { return LazyHelpUrl.Value; } }
    }
}
