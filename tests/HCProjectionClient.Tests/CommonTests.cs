/*
 * Checks that AppConfig.ServerPort comes back as a number, that reading an unknown setting fails,
 * and that Logger.Info writes to the log file under the app's base directory.
 */
using HCProjectionClient.Common;
using System;
using System.IO;
using Xunit;

namespace HCProjectionClient.Tests
{
    /// <summary>
    /// Settings and logging as App.config sets them up.
    /// </summary>
    public class CommonTests
    {
        [Fact]
        public void ServerPortIsReadAsANumberAndAMissingKeyThrows()
        {
            Assert.Equal(8443, AppConfig.ServerPort);
            // Both the construction and the Value read sit inside the lambda, so the test passes
            // whichever of them throws for the unknown key.
            Assert.Throws<InvalidCastException>(() => new LazyAppSetting<int>("NoSuchSetting").Value);
        }

        [Fact]
        public void InfoReachesTheLogFile()
        {
            // A fresh Guid makes the line unique, so text left in the log by earlier runs cannot
            // satisfy the check.
            string message = "log check " + Guid.NewGuid();

            Logger.Info(message);

            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "logs", "HCProjectionClient.log");
            // FileShare.ReadWrite lets the file be opened while the logger may still hold it open
            // for writing.
            using (var reader = new StreamReader(new FileStream(path, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                Assert.Contains(message, reader.ReadToEnd());
            }
        }
    }
}
