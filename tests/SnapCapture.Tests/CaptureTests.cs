/*
 * Checks monitoring, screen capture and image moving by driving the main window's controls and
 * then reading the output folder and the log files. StartMonitoring sets the output path and then
 * checks the monitor box, which is the step that creates the folder. Tests without monitoring call
 * Start directly, so they can show what happens before the folder exists. Message boxes are caught
 * by CloseNextMessage, which is armed before the action that opens them.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using CommonFunction;
using Xunit;

namespace SnapCapture.Tests
{
    public class CaptureTests : WindowTest
    {
        string Out { get { return Path.Combine(Work, "out"); } }

        /// <summary>
        /// The path is set before the box is checked, because checking the box is what creates and
        /// locks the folder. DoEvents runs the queued messages before the caller asserts.
        /// </summary>
        SnapCaptureForm StartMonitoring()
        {
            var form = Start();
            Find<TextBox>(form, "txtOutPath").Text = Out;
            Find<CheckBox>(form, "cbMonitor").Checked = true;
            Application.DoEvents();
            return form;
        }

        [Fact]
        public void MonitoringMakesAndLocksTheFolderAndUncheckingReleasesIt()
        {
            var form = StartMonitoring();

            Assert.True(Directory.Exists(Out));
            // Starting to monitor rewrites the path with a trailing separator, so "Work/out"
            // becomes "Work/out/".
            Assert.Equal(Out + Path.DirectorySeparatorChar, Find<TextBox>(form, "txtOutPath").Text);
            Assert.False(Find<TextBox>(form, "txtOutPath").Enabled);
            Assert.False(Find<Button>(form, "btnFileRef").Enabled);
            Assert.Equal("モニター中", Find<CheckBox>(form, "cbMonitor").Text);

            Find<CheckBox>(form, "cbMonitor").Checked = false;
            Assert.True(Find<TextBox>(form, "txtOutPath").Enabled);
            Assert.True(Find<Button>(form, "btnFileRef").Enabled);
            Assert.Equal("モニター停止中", Find<CheckBox>(form, "cbMonitor").Text);
        }

        [Fact]
        public void MonitoringAPathThatCannotBeMadeFallsBackToTheInitialFolder()
        {
            var form = Start();
            // An empty path cannot be created, so checking the box shows one message box and falls
            // back to the initial folder.
            Find<TextBox>(form, "txtOutPath").Text = "";
            // This is armed before the Checked change because the message box blocks that
            // assignment until the timer closes it.
            var messages = CloseNextMessage();
            Find<CheckBox>(form, "cbMonitor").Checked = true;

            Assert.Single(messages);
            // The fallback is scItem.firstWorkSpace as a full path ending in a separator.
            string initial = Path.GetFullPath(scItem.firstWorkSpace) + Path.DirectorySeparatorChar;
            Assert.Equal(initial, Find<TextBox>(form, "txtOutPath").Text);
            Assert.True(Directory.Exists(initial));
            Click(form, "btnCapture");
            Assert.Single(Directory.GetFiles(initial));
        }

        [Fact]
        public void CaptureButtonSavesATimeNamedFileOnlyWhileCaptureIsOn()
        {
            var form = Start();
            Find<TextBox>(form, "txtOutPath").Text = Out;
            // Capture is off while monitoring is off, so the click writes no file and does not
            // create the folder; it only leaves a system log line.
            Click(form, "btnCapture");
            Assert.False(Directory.Exists(Out));
            Assert.Contains("キャプチャボタン押下不可", Log(scItem.sysLogFile));

            Find<CheckBox>(form, "cbMonitor").Checked = true;
            Find<ComboBox>(form, "cmbExt").SelectedItem = "png";
            Click(form, "btnCapture");
            Click(form, "btnCapture");

            Assert.Equal(2, Directory.GetFiles(Out).Length);
            // The names are 17-digit strings of equal length, so the greatest one is the second
            // capture.
            string file = Directory.GetFiles(Out).Select(Path.GetFileName).Max();
            Assert.Matches(@"^\d{17}\.png$", file);
            using (var image = Image.FromFile(Path.Combine(Out, file)))
            {
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, image.Size);
            }
            // The capture log has a header line, then one line per capture, so two clicks give
            // three lines and the last line ends with the later file.
            string[] log = Log(scItem.captLogFile).Trim().Split('\n');
            Assert.Equal(3, log.Length);
            Assert.StartsWith("実行日時", log[0]);
            Assert.EndsWith("," + file, log[2].Trim());
        }

        [Fact]
        public void MoveButtonMovesEveryImageKindAndAdvancesTheFolderName()
        {
            var form = StartMonitoring();
            // "H.JPG" shows that extensions match regardless of case, and notes.txt shows that
            // non-image files stay behind.
            string[] images = { "a.jpg", "b.png", "c.bmp", "d.gif", "e.tiff", "f.ico", "g.emf", "H.JPG" };
            foreach (string image in images) File.WriteAllText(Path.Combine(Out, image), "");
            File.WriteAllText(Path.Combine(Out, "notes.txt"), "");

            Click(form, "btnSave");

            Assert.Equal(images.OrderBy(n => n), Directory.GetFiles(Path.Combine(Out, "001")).Select(Path.GetFileName).OrderBy(n => n));
            Assert.Equal(new[] { "notes.txt" }, Directory.GetFiles(Out).Select(Path.GetFileName));
            Assert.Equal("002", Find<TextBox>(form, "txtFolder").Text);

            // From "009" the next name is "010", so the number carries and stays three digits.
            Find<TextBox>(form, "txtFolder").Text = "009";
            Click(form, "btnSave");
            Assert.Equal("010", Find<TextBox>(form, "txtFolder").Text);
        }
    }
}
