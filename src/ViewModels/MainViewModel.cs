using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using HCProjectionClient.Common;
using HCProjectionClient.Core;

namespace HCProjectionClient.ViewModels
{
    /// <summary>
    /// Starts and stops the cast with the code the user typed. What the casting library answers is
    /// sent as a NotificationMessage, which the window shows as a balloon tip.
    /// </summary>
    public class MainViewModel : ViewModelBase
    {
        /// <summary>
        /// The native side keeps a pointer to this delegate, so it is held as long as the view model.
        /// </summary>
        private readonly fcb_func _callback;

        private CastSenderStatus _status = CastSenderStatus.Disconnect;

        /// <summary>
        /// The settings slider starts at full volume.
        /// </summary>
        private double _volume = 1;

        public MainViewModel()
        {
            StartCommand = new RelayCommand(Start, () => Status == CastSenderStatus.Disconnect);
            StopCommand = new RelayCommand(Stop, () => Status != CastSenderStatus.Disconnect);

            _callback = OnHappycastCallback;
            HappyCast.HS_AddHappycastCallback(_callback);
        }

        /// <summary>
        /// The box's cast code.
        /// </summary>
        public string Code { get; set; }

        /// <summary>
        /// Cast as an extended screen rather than a mirror of this one.
        /// </summary>
        public bool IsExScreen { get; set; }

        /// <summary>
        /// The cast's volume, from 0 to 1, handed on to the casting library.
        /// </summary>
        public double Volume
        {
            get { return _volume; }
            set
            {
                Set(ref _volume, value);
                HappyCast.HS_SetVolume((float)value);
            }
        }

        public CastSenderStatus Status
        {
            get { return _status; }
            set
            {
                if (Set(ref _status, value))
                {
                    StartCommand.RaiseCanExecuteChanged();
                    StopCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public RelayCommand StartCommand { get; }

        public RelayCommand StopCommand { get; }

        private void Start()
        {
            Status = CastSenderStatus.PinSendStart;
            int result = HappyCast.HS_StartHappycastWithCode(IsExScreen, Code, AppConfig.DebugUserId, AppConfig.ServerAddr, AppConfig.ServerPort);
            Logger.Info("HS_StartHappycastWithCode returned " + result);

            bool casting = result == HappycastResult.SUCCESS_MIRROR_OK || result == HappycastResult.SUCCESS_IS_MIRRORING;
            Status = casting ? CastSenderStatus.PinSendEnd : CastSenderStatus.Disconnect;
            Show(HappycastResult.GetMessage(result));
        }

        private void Stop()
        {
            HappyCast.HS_StopHappycast();
            Status = CastSenderStatus.Disconnect;
        }

        /// <summary>
        /// Called on the casting library's thread, so the work is passed to the UI thread.
        /// </summary>
        private void OnHappycastCallback(int status)
        {
            DispatcherHelper.CheckBeginInvokeOnUI(() =>
            {
                Logger.Info("Happycast callback status " + status);
                Show(HappycastCallbackStatus.GetMessage(status));
                if (status == HappycastCallbackStatus.ERROR_MIRROR_DISCONNECT)
                {
                    Status = CastSenderStatus.Disconnect;
                }
            });
        }

        private static void Show(string message)
        {
            if (message.Length > 0)
            {
                Messenger.Default.Send(new NotificationMessage(message));
            }
        }
    }
}
