/*
 * Defines named result codes and maps them to user-facing messages: 0 and 1, -1, the 101 to 114
 * capture and codec range, 221, 299, the 300 to 307 socket and SSL range, and 501. GetMessage
 * turns a code into its message and falls back to an empty string. The mapping also holds numeric
 * keys 201 to 203, 220, 222 and 223, which have no named constant.
 */
using System.Collections.Generic;

namespace HCProjectionClient.Core
{
    /// <summary>
    /// 用于得到具体的返回值信息
    /// </summary>
    public static class HappycastResult
    {
        /// <summary>
        /// The two SUCCESS codes differ in their message: 0 has text, while 1 maps to an empty
        /// string.
        /// </summary>
        public const int SUCCESS_MIRROR_OK = 0;             // 正常投屏
        public const int SUCCESS_IS_MIRRORING = 1;          // 添加权限-正在投屏
        public const int ERROR_MIRROR_FAIL = -1;            // 投屏失败

        public const int ERROR_SOCKET_CONNECT_FAIL = 101;   // SOCKET链接失败
        public const int ERROR_SCREEN_CAPTURE_RECORDER_FAIL = 102;  // 录屏失败
        public const int ERROR_VIRTUAL_AUDIO_CAPTURER_FAIL = 103;  // 录音失败
        public const int ERROR_NOT_FIND_AUDIO_STREAM_INFO = 104;  // RTSP获取音频流失败
        public const int ERROR_NOT_FIND_VIDEO_STREAM_INFO = 105;  // RTSP获取视频流失败
        public const int ERROR_AVCODEC_OPEN_FAIL = 106;  // 打开解码器失败
        public const int ERROR_AVFORMAT_ALLOC_FAIL = 107;  // alloc I/O context失败
        public const int ERROR_AVFORMAT_NEW_STREAM_FAIL = 108;  // 建立视频/音频流失败
        public const int ERROR_AVCODEC_OPEN2_FAIL = 109;  // 打开编码器失败
        public const int ERROR_FRAME_BUF_IS_NULL = 110;  // frame buffer为空
        public const int ERROR_AVCODEC_CONTEXT_IN_IS_NULL = 111;  // 视频解码器编码失败
        /// <summary>
        /// ERROR_AVCODEC_CONTEXT_OUT_IS_NULL has no entry in the mapping, so GetMessage(112)
        /// returns the empty-string fallback just as an unmapped code does.
        /// </summary>
        public const int ERROR_AVCODEC_CONTEXT_OUT_IS_NULL = 112;  // 视频编码器编码失败

        public const int ERROR_REG_OPEN_FAIL = 113;                 // 注册表RegOpenKey失败
        public const int ERROR_REG_SET_FAIL = 114;                  // 注册表RegSetValueEx失败

        public const int ERROR_INVALID_CAST_CODE = 221;           // 无效/错误的code

        public const int ERROR_MAP_SERVER_STATUS_NONE = 299; // 默认值

        public const int ERROR_SERVER_SOCKET_IP_NOT_FOUND = 300; // 客户端socket->IP解析失败
        public const int ERROR_SERVER_SOCKET_ERROR = 301;   // 客户端socket->socket->error
        public const int ERROR_SERVER_SOCKET_CONNECT_FAIL = 302; // 客户端socket->connect失败

        public const int ERROR_SERVER_SSL_CTX_NEW_FAIL = 303; // 客户端SSL->ctx初始化失败
        public const int ERROR_SERVER_SSL_NEW_FAIL = 304;   // 客户端SSL->ssl初始化失败
        public const int ERROR_SERVER_SSL_LINK_FAIL = 305;  // 客户端SSL->ssl绑定sock失败
        public const int ERROR_SERVER_SSL_CONNECT_FAIL = 306; // 客户端SSL->connect失败

        public const int ERROR_SERVER_MAC_AUTHORIZATION_FAIL = 307; // 客户端授权失败

        public const int ERROR_NOT_FOUND_EXTEND_SCREEN = 501; // 找不到需要创建的扩展屏

        /// <summary>
        /// Keyed by result code; several keys, such as 104 to 111 and 299, hold empty strings, and
        /// many network codes share one message, so a message does not identify its code.
        /// </summary>
        private static readonly IDictionary<int, string> MessageMapping;

        static HappycastResult()
        {
            // The collection initializer calls Add for each pair, so a key that is already present
            // would throw here and make the whole class fail to initialize with
            // TypeInitializationException.
            MessageMapping = new Dictionary<int, string>
            {
                {SUCCESS_MIRROR_OK, "投屏成功"},
                {SUCCESS_IS_MIRRORING, ""},
                {ERROR_MIRROR_FAIL, "投屏失败"},

                {ERROR_SOCKET_CONNECT_FAIL, "请确保电脑接入内网、盒子接线完好，若未解决，联系5550-0100处理"},
                {ERROR_SCREEN_CAPTURE_RECORDER_FAIL, "请以管理员权限运行此软件，若未解决，联系5550-0100处理"},
                {ERROR_VIRTUAL_AUDIO_CAPTURER_FAIL, "录制音频失败"},
                {ERROR_NOT_FIND_AUDIO_STREAM_INFO, ""},
                {ERROR_NOT_FIND_VIDEO_STREAM_INFO, ""},
                {ERROR_AVCODEC_OPEN_FAIL, ""},
                {ERROR_AVFORMAT_ALLOC_FAIL, ""},
                {ERROR_AVFORMAT_NEW_STREAM_FAIL, ""},
                {ERROR_AVCODEC_OPEN2_FAIL, ""},
                {ERROR_FRAME_BUF_IS_NULL, ""},
                {ERROR_AVCODEC_CONTEXT_IN_IS_NULL, ""},

                {ERROR_REG_OPEN_FAIL, "添加投屏权限错误"},
                {ERROR_REG_SET_FAIL, "添加投屏权限错误"},

                {ERROR_INVALID_CAST_CODE, "请输入正确的6位投屏码"},

                {ERROR_MAP_SERVER_STATUS_NONE, ""},

                {ERROR_SERVER_SOCKET_IP_NOT_FOUND, "网络异常，请稍后重试"},
                {ERROR_SERVER_SOCKET_ERROR, "网络异常，请稍后重试"},
                {ERROR_SERVER_SOCKET_CONNECT_FAIL, "网络异常，请稍后重试"},

                {ERROR_SERVER_SSL_CTX_NEW_FAIL, "网络异常，请稍后重试"},
                {ERROR_SERVER_SSL_NEW_FAIL, "网络异常，请稍后重试"},
                {ERROR_SERVER_SSL_LINK_FAIL, "网络异常，请稍后重试"},
                {ERROR_SERVER_SSL_CONNECT_FAIL, "网络异常，请稍后重试"},
                {ERROR_SERVER_MAC_AUTHORIZATION_FAIL, "网络异常，请稍后重试"},

                {ERROR_NOT_FOUND_EXTEND_SCREEN,  "系统无法设置扩展屏"},

                {220, "缺少必要的参数"},
                {222, "授权数已满"},
                {201, "网络异常，请稍后重试"},
                {202, "网络异常，请稍后重试"},
                {203, "网络异常，请稍后重试"},
                {223, "请联系5550-0100登记此设备"}
            };
        }

        /// <summary>
        /// Same lookup as HappycastCallbackStatus.GetMessage: 221 returns its cast-code prompt,
        /// while 112 or 400 return string.Empty; the two tables cover disjoint code ranges, so a
        /// caller must use the one that matches where the code came from.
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
