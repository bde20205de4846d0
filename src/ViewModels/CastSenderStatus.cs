/*
 * Enumerates sender states: disconnected, plus start and end stages for two kinds of send.
 */
namespace HCProjectionClient.ViewModels
{
    public enum CastSenderStatus
    {
        Disconnect = 0,
        PinSendStart = 1,
        PinSendEnd = 2,
        DevSendStart = 3,
        DevSendEnd = 4
    }
}
