/*
 * Declares P/Invoke entry points into a native wrapper library for starting and stopping a cast
 * session, setting volume and registering a status callback; the delegate type fixes the
 * callback's signature as taking one int status.
 */
using System.Runtime.InteropServices;

namespace HCProjectionClient.Core
{
    public delegate void fcb_func(int status);

    internal static class HappyCast
    {
        private const string DLL_NAME = "happycastswrapper.dll";

        #region export functions

        [DllImport(DLL_NAME, EntryPoint = "HS_AddHappycastCallback", SetLastError = true)]
        public static extern void HS_AddHappycastCallback(fcb_func func);

        [DllImport(DLL_NAME, EntryPoint = "HS_StopHappycast", SetLastError = true)]
        public static extern void HS_StopHappycast();

        [DllImport(DLL_NAME, CharSet = CharSet.Unicode, EntryPoint = "HS_StartHappycastWithCode", SetLastError = true)]
        public static extern int HS_StartHappycastWithCode(bool bExScreen, string code, string user_id, string host_addr, int host_port);

        [DllImport(DLL_NAME, EntryPoint = "HS_SetVolume", SetLastError = true)]
        public static extern void HS_SetVolume(float vol);

        #endregion
    }
}
