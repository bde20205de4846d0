/*
 * Drives MainViewModel through its commands and checks both Status and the notification texts it
 * sends. xunit builds a new instance for each test. Its constructor registers a Messenger listener
 * that collects texts into _shown, and Dispose unregisters it, so _shown holds only what that
 * test's calls sent.
 */
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Threading;
using HCProjectionClient.ViewModels;
using System;
using System.Collections.Generic;
using Xunit;

namespace HCProjectionClient.Tests
{
    /// <summary>
    /// Casting through the stand-in casting library. The Messenger and the stand-in's state are
    /// shared, so these tests stay in one class, which xunit runs one test at a time.
    /// </summary>
    public class MainViewModelTests : IDisposable
    {
        private readonly List<string> _shown = new List<string>();

        public MainViewModelTests()
        {
            Messenger.Default.Register<NotificationMessage>(this, m => _shown.Add(m.Notification));
        }

        public void Dispose()
        {
            Messenger.Default.Unregister(this);
        }

        [Fact]
        public void ASixDigitCodeCastsAndStopDisconnects()
        {
            var viewModel = new MainViewModel { Code = "123456" };

            viewModel.StartCommand.Execute(null);

            Assert.Equal(CastSenderStatus.PinSendEnd, viewModel.Status);
            // The list must equal this single text, so any further message sent during Start, such
            // as a callback text, would fail the test.
            Assert.Equal(new[] { "投屏成功" }, _shown);
            // Each Status change raises CanExecuteChanged. The predicates then flip: Start is
            // allowed only from Disconnect, and Stop from any other status.
            Assert.False(viewModel.StartCommand.CanExecute(null));
            Assert.True(viewModel.StopCommand.CanExecute(null));

            viewModel.StopCommand.Execute(null);

            Assert.Equal(CastSenderStatus.Disconnect, viewModel.Status);
            Assert.True(viewModel.StartCommand.CanExecute(null));
        }

        [Fact]
        public void ACodeOfTheWrongFormIsRefused()
        {
            var viewModel = new MainViewModel { Code = "12a456" };

            viewModel.StartCommand.Execute(null);

            Assert.Equal(CastSenderStatus.Disconnect, viewModel.Status);
            // The refusal comes back as the start call's result code, so Status falls back to
            // Disconnect and only that code's mapped text is shown.
            Assert.Equal(new[] { "请输入正确的6位投屏码" }, _shown);
        }

        [Fact]
        public void AnExtendedScreenIsRefusedWithoutASecondScreen()
        {
            var viewModel = new MainViewModel { Code = "123456", IsExScreen = true };

            viewModel.StartCommand.Execute(null);

            Assert.Equal(CastSenderStatus.Disconnect, viewModel.Status);
            Assert.Equal(new[] { "系统无法设置扩展屏" }, _shown);
        }

        [Fact]
        public void AnEmptyCodeShowsTheCallbackStatusThroughTheDispatcher()
        {
            // Reset then Initialize binds DispatcherHelper to this thread's dispatcher. A callback
            // raised on this thread then runs its work at once, and its text is in _shown before
            // the asserts.
            DispatcherHelper.Reset();
            DispatcherHelper.Initialize();
            var viewModel = new MainViewModel { Code = string.Empty };

            viewModel.StartCommand.Execute(null);

            Assert.Equal(CastSenderStatus.Disconnect, viewModel.Status);
            // Contains is used rather than Equal, since the start result's text may be shown
            // alongside the callback's.
            Assert.Contains("输入投影码为空", _shown);
        }
    }
}
