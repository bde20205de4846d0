/*
 * Defines named status codes in the range 502 to 510 and maps each to a user-facing message;
 * GetMessage resolves a code to its message through that table.
 */
using System.Collections.Generic;

namespace HCProjectionClient.Core
{
    public static class HappycastCallbackStatus
    {
        public const int ERROR_NOT_FOUND_AUDIO_PORT = 502; // 无法获取音频
        public const int ERROR_MIRROR_DISCONNECT = 503;     // 投屏断开连接

        public const int ERROR_MDNSSERVICE_START = 504;   // mdns启动失败

        public const int INFO_DEVICE_FOUND = 505;         // 新设备上线:设备发现回调

        public const int ERROR_DEVICE_IS_BUSY = 506;      // 设备投屏忙：不允许抢投
        public const int ERROR_CAST_CODE_ERROR = 507;     // 码错误
        public const int ERROR_NOT_AUDIO_OUTPUT_DEVICE = 508; // 无声音输出设备

        public const int ERROR_DEVICE_IS_OCCUPYED = 509;  // 设备投屏被占用
        public const int ERROR_DEVICE_AUDIO_OCCUPYED = 510;  // 音频被抢占

        private static readonly IDictionary<int, string> MessageMapping;

        static HappycastCallbackStatus()
        {
            // INFO_DEVICE_FOUND maps to an empty string, so by its message alone it looks the same
            // as an unknown code.
            MessageMapping = new Dictionary<int, string>
            {
                {ERROR_NOT_FOUND_AUDIO_PORT, "无法获取音频"},
                {ERROR_MIRROR_DISCONNECT, "请重新投屏，若未解决，请联系5550-0100处理"},
                { ERROR_MDNSSERVICE_START, "mdns启动失败"},
                { INFO_DEVICE_FOUND, ""},
                { ERROR_DEVICE_IS_BUSY, "不允许抢投"},
                { ERROR_CAST_CODE_ERROR, "输入投影码为空"},
                { ERROR_NOT_AUDIO_OUTPUT_DEVICE, "没有音频输出设备"},

                { ERROR_DEVICE_IS_OCCUPYED,  "投屏被占用，若无法重连，请联系5550-0100处理"},
                { ERROR_DEVICE_AUDIO_OCCUPYED,  "音频被抢占"}
            };
        }

        /// <summary>
        /// Checks the key before indexing because the dictionary indexer throws
        /// KeyNotFoundException for absent keys; for example, 511 yields string.Empty.
        /// </summary>
        public static string GetMessage(int code)
        {
            if (MessageMapping.ContainsKey(code))
            {
                return MessageMapping[code];
            }

            return string.Empty;
        }
    }
}
