/*
 * Checks the update button's reply against a served file whose content each test sets. Served
 * finds that file by walking up from the test binaries. CheckWithServed writes the wanted content,
 * or deletes the file, then arms CloseNextMessage and clicks the button. It returns any message
 * texts joined by "|" and puts the old content back even if the check fails.
 */
using System;
using System.IO;
using System.Windows.Forms;
using CommonFunction;
using Xunit;

namespace SnapCapture.Tests
{
    /// <summary>
    /// Runs against the update server's stand-in (stubs/update-server, served as in .ci/run),
    /// changing the file it serves for the length of each test.
    /// </summary>
    public class UpdateTests : WindowTest
    {
        static string Served()
        {
            // The search climbs parent folders until one holds the file. Reaching the root without
            // finding it throws.
            for (var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
            {
                string file = Path.Combine(dir.FullName, "stubs", "update-server", "app", "SnapCapture");
                if (File.Exists(file)) return file;
            }
            throw new FileNotFoundException("stubs/update-server/app/SnapCapture");
        }

        string CheckWithServed(Form form, string text)
        {
            string file = Served();
            string original = File.ReadAllText(file);
            try
            {
                // Null deletes the file so that reading the version fails.
                if (text == null) File.Delete(file); else File.WriteAllText(file, text);
                var messages = CloseNextMessage();
                Find<Button>(form, "btnUpdate").PerformClick();
                Application.DoEvents();
                return string.Join("|", messages);
            }
            finally
            {
                // This also recreates the file when the test deleted it.
                File.WriteAllText(file, original);
            }
        }

        [Theory]
        [InlineData("")]
        [InlineData("\n")]
        public void SameVersionSaysNoUpdate(string end)
        {
            Assert.Equal("アップデートがありません", CheckWithServed(Start(), ProductVersion + end));
            Assert.Contains("SystemUpdate,アップデートなし", Log(scItem.sysLogFile));
        }

        [Fact]
        public void OtherVersionSaysUpdate()
        {
            // Appending ".1" makes a different version string.
            Assert.Equal("アップデートがあります", CheckWithServed(Start(), ProductVersion + ".1"));
            Assert.Contains("SystemUpdate,アップデートあり", Log(scItem.sysLogFile));
        }

        [Fact]
        public void FailedReadIsOnlyLogged()
        {
            // A failed read shows no message box, so the joined text is empty, and the failure
            // only appears in the log.
            Assert.Equal("", CheckWithServed(Start(), null));
            Assert.Contains("SystemUpdate,アップデート失敗", Log(scItem.sysLogFile));
        }
    }
}
