/*
 * Checks the extension settings dialog. ChooseExtensions arms a handler that ticks the named boxes
 * and presses OK or Cancel, and only then clicks the button that opens the modal dialog. The tests
 * read the extension list, then capture to see how files are saved.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SnapCapture.Tests
{
    public class PropertyTests : WindowTest
    {
        void ChooseExtensions(Form form, string button, params string[] boxes)
        {
            OnNextDialog(dialog =>
            {
                foreach (string box in boxes) Find<CheckBox>(dialog, box).Checked = true;
                Find<Button>(dialog, button).PerformClick();
            });
            Click(form, "btnExtSetting");
        }

        [Fact]
        public void OkMakesTheCheckedExtensionsTheChoices()
        {
            var form = Start();
            string output = Path.Combine(Work, "out");
            Find<TextBox>(form, "txtOutPath").Text = output;
            Find<CheckBox>(form, "cbMonitor").Checked = true;

            ChooseExtensions(form, "btnOK", "extIco", "extTiff", "extPng");

            var cmbExt = Find<ComboBox>(form, "cmbExt");
            // The boxes were ticked as ico, tiff, png, but the list comes out as png, tiff, ico,
            // so the dialog fixes the order, not the order of ticking.
            Assert.Equal(new[] { "png", "tiff", "ico" }, cmbExt.Items.Cast<string>());
            // The first choice becomes the selected extension.
            Assert.Equal("png", cmbExt.Text);
            Click(form, "btnCapture");
            Assert.EndsWith(".png", Directory.GetFiles(output).Single());

            // An icon file: its header, then the image as PNG from byte 22.
            cmbExt.SelectedItem = "ico";
            Click(form, "btnCapture");
            byte[] icon = File.ReadAllBytes(Directory.GetFiles(output, "*.ico").Single());
            // An ICO file starts with a 6-byte header of two reserved zero bytes, type 1 and one
            // image. A 16-byte directory entry follows, so the image data begins at byte 22.
            Assert.Equal(new byte[] { 0, 0, 1, 0, 1, 0 }, icon.Take(6));
            using (var image = Image.FromStream(new MemoryStream(icon, 22, icon.Length - 22)))
            {
                Assert.Equal(Screen.PrimaryScreen.Bounds.Size, image.Size);
            }
        }

        [Fact]
        public void CancelKeepsTheChoices()
        {
            var form = Start();
            ChooseExtensions(form, "btnCancel", "extTiff");

            // Cancel keeps the four default extensions.
            Assert.Equal(new[] { "jpg", "png", "bmp", "gif" }, Find<ComboBox>(form, "cmbExt").Items.Cast<string>());
        }
    }
}
