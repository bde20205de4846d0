/*
 * Checks the two lookups that turn casting-library codes into the texts MainViewModel shows: a
 * mapped code gives its text and an unmapped one gives an empty string.
 */
using HCProjectionClient.Core;
using Xunit;

namespace HCProjectionClient.Tests
{
    /// <summary>
    /// The texts that the window shows for the casting library's codes.
    /// </summary>
    public class MessageTests
    {
        [Fact]
        public void ResultGetMessageGivesTheMappedTextOrEmpty()
        {
            Assert.Equal("请输入正确的6位投屏码", HappycastResult.GetMessage(HappycastResult.ERROR_INVALID_CAST_CODE));
            // MainViewModel's Show skips an empty text, so a code like this produces no balloon
            // tip.
            Assert.Equal(string.Empty, HappycastResult.GetMessage(HappycastResult.ERROR_AVCODEC_CONTEXT_OUT_IS_NULL));
        }

        [Fact]
        public void CallbackStatusGetMessageGivesTheMappedTextOrEmpty()
        {
            Assert.Equal("不允许抢投", HappycastCallbackStatus.GetMessage(HappycastCallbackStatus.ERROR_DEVICE_IS_BUSY));
            // The value passed comes from HappycastResult, and the callback-status lookup has no
            // text for it.
            Assert.Equal(string.Empty, HappycastCallbackStatus.GetMessage(HappycastResult.ERROR_NOT_FOUND_EXTEND_SCREEN));
        }
    }
}
