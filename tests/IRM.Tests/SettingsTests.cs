/*
 * Checks the settings file and the event log that Config and Event keep under the user's
 * application data folder. One test writes keys and an encrypted value, reloads with Config.Reset,
 * and reads both back from disk. The other logs at two levels and reads the log text. Both rely on
 * Stand having cleared the user's folders first.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace IRM.Tests
{
    public class SettingsTests
    {
        public SettingsTests()
        {
            Stand.Ready();
        }

        // Where Config put the settings file; the log lies beside it.
        static string folder
        {
            // Single throws if no settings file, or more than one, lies under application data.
            // The search therefore also checks that Config wrote exactly one file.
            get { return Path.GetDirectoryName(Directory.GetFiles(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IRMClient.config", SearchOption.AllDirectories).Single()); }
        }

        [Fact]
        public void ConfigStartsFromTheShippedDefaultsAndKeepsNewKeys()
        {
            Assert.Equal("Disposal Authority", Config.GetValue("Label.DsplAthrtyCd", ""));
            Assert.Equal("fallback", Config.GetValue("No.Such.Key", "fallback"));
            // A missing encrypted key yields an empty string, not null or a fallback.
            Assert.Equal("", Config.GetDecryptedValue("No.Such.Key"));
            Config.SetValue("Test.New.Key", "kept");
            Config.SetEncryptedValue("Test.Secret", "s3cret");
            // Reset makes the next reads come from the file, so the checks below prove the values
            // were saved, not just cached.
            Config.Reset();
            Assert.Equal("kept", Config.GetValue("Test.New.Key", ""));
            Assert.Equal("s3cret", Config.GetDecryptedValue("Test.Secret"));
            string file = File.ReadAllText(Path.Combine(folder, "IRMClient.config"));
            Assert.Contains("Test.New.Key", file);
            Assert.DoesNotContain("s3cret", file);
        }

        [Fact]
        public void EventLogWritesErrorsAlwaysAndMessagesByLevel()
        {
            Event.Log(new InvalidOperationException("disk full"), false);
            // At level 0 even an Error message is left out; only the exception above is written.
            Event.Log("quiet at level 0", Event.MsgType.Error);
            Config.SetValue("Event.Log.Level", "2");
            Event.Log("debug at level 2", Event.MsgType.Debug);
            // The level is put back to 0 so later tests start from the default.
            Config.SetValue("Event.Log.Level", "0");
            string text = File.ReadAllText(Path.Combine(folder, "IRMClient.log"));
            Assert.Contains("[System.InvalidOperationException] disk full", text);
            Assert.DoesNotContain("quiet at level 0", text);
            Assert.Contains("debug at level 2", text);
        }
    }
}
