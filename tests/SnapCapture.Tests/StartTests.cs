/*
 * Checks what the main window shows and writes at start-up, its Help menu windows, and exit
 * through the menu. The exit test runs the program in its own process under mono and drives it
 * with xdotool, because closing the main window ends the process.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Serialization;
using CommonFunction;
using Xunit;

namespace SnapCapture.Tests
{
    public class StartTests : WindowTest
    {
        [Fact]
        public void StartShowsDefaultsLogsAndWritesSettingsOnce()
        {
            var form = Start();

            Assert.Equal(@"C:\SnapCapture\WorkSpace\", Find<TextBox>(form, "txtOutPath").Text);
            Assert.Equal("001", Find<TextBox>(form, "txtFolder").Text);
            Assert.Equal("jpg", Find<ComboBox>(form, "cmbExt").Text);
            Assert.Contains("システム起動", Log(scItem.sysLogFile));
            // The settings file written at start-up has to read back as an XmlExtGroup.
            using (var file = File.OpenRead(scItem.propertyFile))
            {
                Assert.IsType<XmlExtGroup>(new XmlSerializer(typeof(XmlExtGroup)).Deserialize(file));
            }
            // Saved settings are kept at the next start.
            File.WriteAllText(scItem.propertyFile, "<ExtGroup><ExtItem /></ExtGroup>");
            Start();
            Assert.Equal("<ExtGroup><ExtItem /></ExtGroup>", File.ReadAllText(scItem.propertyFile));
        }

        static ToolStripItem Menu(Form form, string menu, string item)
        {
            // The menu and its item are looked up by control name.
            return ((ToolStripMenuItem)form.MainMenuStrip.Items[menu]).DropDownItems[item];
        }

        [Fact]
        public void HelpMenuShowsProductNameAndSite()
        {
            var form = Start();
            Menu(form, "MenuHelp", "MenuItemHelp").PerformClick();
            // DoEvents lets the Help window appear before it is looked for.
            Application.DoEvents();

            var help = Application.OpenForms.OfType<Help>().Last();
            Assert.Equal(Product, Find<Label>(help, "lblAppName").Text);
            Assert.Equal(scItem.OfficialSite, Find<LinkLabel>(help, "linkOfficialSite").Text);
            Find<Button>(help, "btnOK").PerformClick();
            // Pressing OK closes the Help window and disposes it.
            Assert.True(help.IsDisposed);
        }

        [Fact]
        public void VersionMenuShowsProductAndVersion()
        {
            var form = Start();
            Menu(form, "MenuHelp", "MenuItemVersion").PerformClick();
            Application.DoEvents();

            var version = Application.OpenForms.OfType<Version>().Last();
            Assert.Equal(Product + " - Version " + ProductVersion, Find<Label>(version, "lblAppName").Text);
            version.Close();
        }

        static string Run(string file, string args)
        {
            var p = Process.Start(new ProcessStartInfo(file, args) { UseShellExecute = false, RedirectStandardOutput = true });
            // All output is read before WaitForExit, so a full pipe cannot block the child.
            string output = p.StandardOutput.ReadToEnd().Trim();
            p.WaitForExit();
            return output;
        }

        [Fact]
        public void ExitMenuEndsTheProgram()
        {
            // The working folder is the test folder, so the program's files land where Dispose
            // deletes them.
            var program = Process.Start(new ProcessStartInfo("mono", "\"" + typeof(SnapCaptureForm).Assembly.Location + "\"")
            {
                UseShellExecute = false,
                WorkingDirectory = Work,
            });
            try
            {
                // timeout stops the xdotool wait after 30 seconds. --sync waits for the visible
                // window, and the first output line is its id; an empty id means none was found.
                string window = Run("timeout", "30 xdotool search --sync --onlyvisible --pid " + program.Id + " --name ^SnapCapture$").Split('\n').First();
                Assert.NotEqual("", window);
                Assert.False(program.HasExited);
                Run("xdotool", "windowfocus --sync " + window);
                // Alt+F opens the menu and x picks the exit item. The pause gives the menu time to
                // open before the second key.
                Run("xdotool", "key alt+f");
                System.Threading.Thread.Sleep(500);
                Run("xdotool", "key x");
                Assert.True(program.WaitForExit(20000));
            }
            finally
            {
                // A program that did not exit is killed, so it does not outlive the test.
                if (!program.HasExited) program.Kill();
            }
        }
    }
}
