/*
 * Checks the two folder-choice buttons. ChooseFolder arms a handler before the click that opens
 * the modal folder dialog. The handler selects the folder in the dialog's tree, can delete the
 * folder at that point, and then presses OK or Cancel. Each test then reads the path box, the log
 * and the disk.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CommonFunction;
using Xunit;

namespace SnapCapture.Tests
{
    public class FolderTests : WindowTest
    {
        string Chosen { get { return Path.Combine(Work, "chosen"); } }

        /// <summary>
        /// Selects the folder in the next folder dialog's tree and presses OK or Cancel; removed, the folder
        /// is taken away after it was selected.
        /// </summary>
        void ChooseFolder(bool ok, bool removed = false)
        {
            // The folder has to exist for the tree to have a node to select.
            Directory.CreateDirectory(Chosen);
            OnNextDialog(dialog =>
            {
                TreeView tree = dialog.Controls.OfType<TreeView>().Single();
                // TreeView itself declares no SelectedPath, so the property is set through the
                // tree's runtime type.
                tree.GetType().GetProperty("SelectedPath").SetValue(tree, Chosen);
                Assert.Equal("chosen", tree.SelectedNode.Text);
                if (removed) Directory.Delete(Chosen);
                ((Button)(ok ? dialog.AcceptButton : dialog.CancelButton)).PerformClick();
            });
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void OutputFolderChoiceFillsThePathBoxOnlyOnOk(bool ok)
        {
            var form = Start();
            string old = Find<TextBox>(form, "txtOutPath").Text;
            ChooseFolder(ok);
            Click(form, "btnFileRef");

            // Cancel leaves the box unchanged and writes no completion log line.
            Assert.Equal(ok ? Chosen : old, Find<TextBox>(form, "txtOutPath").Text);
            Assert.Equal(ok, Log(scItem.sysLogFile).Contains("フォルダ選択完了"));
        }

        [Theory]
        [InlineData(true)]
        [InlineData(false)]
        public void BaseFolderChoiceWarnsFirstWhenTheBoxIsEmptyThenOnOkFillsTheBoxAndMakesTheFolder(bool ok)
        {
            var form = Start();
            // The warning box comes first, and the dialog handler is armed only after it closes,
            // so the two modal windows are handled in order.
            var messages = CloseNextMessage(() => ChooseFolder(ok, removed: true));
            Click(form, "btnPathSelect");

            Assert.Equal(new[] { "画像保存先フォルダ基本パスが作成できません。フォルダを選択してください。" }, messages);
            // With Cancel, the box stays empty and the deleted folder is not remade.
            Assert.Equal(ok ? Chosen : "", Find<TextBox>(form, "txtPath").Text);
            Assert.Equal(ok, Directory.Exists(Chosen));
        }
    }
}
