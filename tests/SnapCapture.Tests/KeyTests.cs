/*
 * Checks the start/stop button and the two keyboard paths into capture and move. StartWith sets
 * the output path and the monitor box, and can press start/stop. PressKeys sends PrintScreen, then
 * Ctrl+M, through the application's message filters. The tests check that exactly one hook acts
 * when one mode is on, and that none acts when both are off.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using CommonFunction;
using Xunit;

namespace SnapCapture.Tests
{
    public class KeyTests : WindowTest
    {
        string Out { get { return Path.Combine(Work, "out"); } }

        SnapCaptureForm StartWith(bool monitor, bool startStop)
        {
            var form = Start();
            Find<TextBox>(form, "txtOutPath").Text = Out;
            Find<CheckBox>(form, "cbMonitor").Checked = monitor;
            if (startStop) Click(form, "btnStartStop");
            return form;
        }

        int CaptureLines()
        {
            // One is taken away for the header line. With no log, "" splits into one element, so
            // the result is 0.
            return Log(scItem.captLogFile).Trim().Split('\n').Length - 1;
        }

        /// <summary>
        /// The sequence is PrintScreen down and up, then Ctrl down, M down and up, and Ctrl up. The
        /// Ctrl state is held across the M press, so M arrives as Ctrl+M.
        /// </summary>
        void PressKeys(Form form)
        {
            Key(form, Keys.PrintScreen, false);
            Key(form, Keys.PrintScreen, true);
            Key(form, Keys.ControlKey, false);
            Key(form, Keys.M, false);
            Key(form, Keys.M, true);
            Key(form, Keys.ControlKey, true);
        }

        [Fact]
        public void StartStopButtonTogglesCaptureForTheCaptureButton()
        {
            var form = StartWith(false, true);
            var button = Find<Button>(form, "btnStartStop");
            // These colour and text values show the state where PrtSc capture is on.
            Assert.Equal(Color.LemonChiffon, button.BackColor);
            Assert.Equal("PrtScキャプチャを無効にする", button.Text);

            Click(form, "btnCapture");
            Assert.Single(Directory.GetFiles(Out));

            Click(form, "btnStartStop");
            Assert.Equal(Color.MintCream, button.BackColor);
            Assert.Equal("PrtScキャプチャを有効にする", button.Text);
            Click(form, "btnCapture");
            // After turning capture off, a click adds no second file.
            Assert.Single(Directory.GetFiles(Out));
        }

        // Monitoring on: the RamGecTools hook; only PrtSc capture on: KeyHook.
        [Theory]
        [InlineData(true, false)]
        [InlineData(false, true)]
        public void KeysActOnceThroughTheHookThatIsOn(bool monitor, bool startStop)
        {
            var form = StartWith(monitor, startStop);
            PressKeys(form);

            // If both hooks had acted, there would be two capture lines or two files. One line,
            // with one file moved into "001" and the name advanced to "002", means only one hook
            // acted.
            Assert.Equal(1, CaptureLines());
            Assert.Single(Directory.GetFiles(Path.Combine(Out, "001")));
            Assert.Equal(new[] { Path.Combine(Out, "001") }, Directory.GetDirectories(Out));
            Assert.Equal("002", Find<TextBox>(form, "txtFolder").Text);
        }

        [Fact]
        public void KeysDoNothingWhileBothAreOff()
        {
            var form = StartWith(false, false);
            PressKeys(form);

            // With both modes off, no capture log is written and the output folder is never made.
            Assert.False(File.Exists(scItem.captLogFile));
            Assert.False(Directory.Exists(Out));
            Assert.Equal("001", Find<TextBox>(form, "txtFolder").Text);
        }

        [Fact]
        public void StartStopMoveButtonMovesLikeTheOtherOnFirstUse()
        {
            var form = StartWith(false, false);
            // The folder and image are made by hand because monitoring is off here.
            Directory.CreateDirectory(Out);
            File.WriteAllText(Path.Combine(Out, "a.png"), "");

            Click(form, "btnMove");

            Assert.True(File.Exists(Path.Combine(Out, "001", "a.png")));
            Assert.Equal("002", Find<TextBox>(form, "txtFolder").Text);
        }
    }
}
