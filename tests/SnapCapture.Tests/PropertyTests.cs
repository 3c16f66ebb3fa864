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

            ChooseExtensions(form, "btnOK", "extTiff", "extPng");

            var cmbExt = Find<ComboBox>(form, "cmbExt");
            Assert.Equal(new[] { "png", "tiff" }, cmbExt.Items.Cast<string>());
            Assert.Equal("png", cmbExt.Text);
            Click(form, "btnCapture");
            Assert.EndsWith(".png", Directory.GetFiles(output).Single());
        }

        [Fact]
        public void CancelKeepsTheChoices()
        {
            var form = Start();
            ChooseExtensions(form, "btnCancel", "extTiff");

            Assert.Equal(new[] { "jpg", "png", "bmp", "gif" }, Find<ComboBox>(form, "cmbExt").Items.Cast<string>());
        }
    }
}
