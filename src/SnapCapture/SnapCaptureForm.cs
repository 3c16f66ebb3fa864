/*
 * Runs the main window's behaviour: Load creates the capture helper, starts a global keyboard hook
 * and makes sure the XML settings folder and file exist. While scIF.flgStartStop is true,
 * PrintScreen from the hook triggers btnCapture_Click and Ctrl+M triggers btnSave_Click, both run
 * on the UI thread through Invoke and followed by a short background flash. The start/stop button
 * flips that flag, the help, extension-setting and update buttons open their dialogs or check, and
 * closing the form stops the hook and ends the process.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Threading;
using System.Xml.Serialization;
using System.IO;
using CommonFunction;
using KeyboardMouseHooks;
using SnapCapture.Properties;

#region namesapce SnapCapture
namespace SnapCapture
{
    #region public SnapCaptureForm() : Form
    public partial class SnapCaptureForm : Form
    {
        #region クラス定義
        /// <summary>
        /// Created in the constructor and again in Load.
        /// </summary>
        PrintScreenFunction psFunc;

        /// <summary>
        /// Started in Load and stopped when the form closes; its OnKeyDown event feeds
        /// KeyHook_OnKeyDown.
        /// </summary>
        KeyboardHook KeyHook;

        XmlSerializer serializer;

        /// <summary>
        /// Relative settings path, resolved against the current directory.
        /// </summary>
        string m_propFile;
        #endregion

        #region クラスイベント
        private void frmSnapCapture_Load(object sender, EventArgs e)
        {
            psFunc = new PrintScreenFunction();

            KeyHook = new KeyboardHook();
            KeyHook.Start();
            KeyHook.OnKeyDown += new KeyboardHook.OnKeyDownHandler(KeyHook_OnKeyDown);

            // The folder is relative, so it is created under the current directory, and it must
            // exist before XmlSerialize can write the settings file into it.
            DirectoryInfo dir = new DirectoryInfo(scItem.relativeXml);
            if (!Directory.Exists(scItem.relativeXml))
            {
                dir.Create();
            }
            m_propFile = scItem.propertyFile;
            serializer = new XmlSerializer(typeof(XmlExtGroup));

            // Writes an empty list only when there is no file yet, so saved settings are kept.
            if (!File.Exists(m_propFile))
            {
                XmlData.XmlSerialize(new XmlExtGroup(), m_propFile);
            }
            XmlData.XmlDeserialize(new XmlExtGroup(), m_propFile);

            if (!File.Exists(m_propFile))
            {
                return;
            }
            using (FileStream fs = new FileStream(m_propFile, FileMode.Open))
            {
                serializer.Deserialize(fs);
                fs.Close();
            }
        }

        /// <summary>
        /// The hook is stopped first because Environment.Exit ends the whole process at once with
        /// exit code 0, whatever other windows or threads are still running.
        /// </summary>
        private void SnapCaptureForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            KeyHook.Stop();
            System.Environment.Exit(0);
        }

        /// <summary>
        /// Exceptions that escape btnSave_Click are shown and logged here instead of reaching the
        /// message loop.
        /// </summary>
        private void btnMove_Click(object sender, EventArgs e)
        {
            try
            {
                btnSave_Click(sender, e);
            }
            catch (Exception)
            {
                MessageBox.Show(
                    Resources.ErrMoveFailed,
                    Resources.ErrorCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
                LogMgr.SystemLog("画像移動失敗", MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// With an empty or invalid path in txtPath, CheckDirectory throws internally, creates the
        /// default workspace folder and returns false, so the error is shown and the folder dialog
        /// still opens afterwards.
        /// </summary>
        private void btnPathSelect_Click(object sender, EventArgs e)
        {
            if (!CmnFunc.CheckDirectory(txtPath.Text))
            {
                MessageBox.Show(
                    Resources.ErrSettingKey,
                    Resources.ErrorCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
            }
            // Cancel keeps the current path.
            if (folderBrowserDialog.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            txtPath.Text = folderBrowserDialog.SelectedPath;
            // A two-character result such as D: gets a backslash, since D: alone names the current
            // directory on that drive rather than its root.
            if (txtPath.Text.Length == 2)
            {
                txtPath.Text = txtPath.Text + "\\";
            }

            // A successful check also stores the chosen folder in scIF.MOVE_PATH.
            if (!CmnFunc.CheckDirectory(txtPath.Text))
            {
                MessageBox.Show(Resources.ErrSetSaveFoldert);
                LogMgr.SystemLog("保存先ディレクトリ作成失敗", MethodBase.GetCurrentMethod().Name);
            }
        }

        private void btnExtSetting_Click(object sender, EventArgs e)
        {
            Property Prop = new Property(this);
            Prop.ShowDialog();
        }

        // ユーザーがリンクをクリックしたときの動作を指定
        private void linkSnapCaptuere_clicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // リンクが選択された状態にする
            linkSnapCaptuere.LinkVisited = true;
            System.Diagnostics.Process.Start(scItem.OfficialSite);
        }

        private void btnUpdate_Click(object sender, EventArgs e)
        {
            CmnFunc.SystemUpdate();
        }

        private void btnHelp_Click(object sender, EventArgs e)
        {
            Help frmHelp = new Help();
            frmHelp.ShowDialog();
        }

        /// <summary>
        /// Colours and texts track the flag: MintCream with the ON text means the hotkeys are off,
        /// LemonChiffon with the OFF text means they are on.
        /// </summary>
        private void btnStartStop_Click(object sender, EventArgs e)
        {
            switch (scIF.flgStartStop)
            {
                case true:
                    btnStartStop.BackColor = System.Drawing.Color.MintCream;
                    btnStartStop.Text = Resources.btnStartStopClickON;
                    scIF.flgStartStop = false;
                    LogMgr.SystemLog("キャプチャー無効状態");
                    break;
                case false:
                    btnStartStop.BackColor = System.Drawing.Color.LemonChiffon;
                    btnStartStop.Text = Resources.btnStartStopClickOFF;
                    scIF.flgStartStop = true;
                    LogMgr.SystemLog("キャプチャー有効状態");
                    break;
            }
        }

        #endregion

        #region ファンクション
        //キーイベント
        //当フォームが UI スレッドを建てていない、別スレッド（フックはスタックしている）で起動しているため
        //Invoke 経由でないと、怒られます
        private Object syncObject = new object();
        /// <summary>
        /// There is no await, so the whole body runs synchronously on the thread that raises the
        /// hook event; each Invoke blocks that thread until the UI thread has run the action.
        /// </summary>
        private async void KeyHook_OnKeyDown(Keys key)
        {
            if (scIF.flgStartStop == false)
            {
                return;
            }

            if (key == Keys.PrintScreen)
            {
                psFunc.psFuncInit();
                try
                {
                    // Exceptions thrown inside the invoked click handler are rethrown here by
                    // Invoke, so the catch below sees them.
                    Invoke(new Action(() => btnCapture_Click(this, EventArgs.Empty)));
                }
                catch (Exception)
                {
                    // Nothing may leave this async void handler, or the process ends.
                    MessageBox.Show(
                        Resources.ErrCaptureFailed,
                        Resources.ErrorCaption,
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Error
                        );
                    LogMgr.SystemLog("画像キャプチャ失敗", nameof(KeyHook_OnKeyDown));
                }
                // The lock keeps key events on different threads from interleaving their colour
                // changes; the form ends on PaleTurquoise after either hotkey.
                lock (syncObject)
                {
                    Invoke(new Action(() =>
                    {
                        this.BackColor = Color.AntiqueWhite;
                    }));
                    // The 150 ms wait runs on the hook's thread, not the UI thread, so the UI can
                    // paint the first colour before the second is set.
                    Thread.Sleep(150);
                    Invoke(new Action(() =>
                    {
                        this.BackColor = Color.PaleTurquoise;
                    }));
                }
                return;
            }
            else if (key == (Keys.Control | Keys.M))
            {
                // The key value must carry the Control modifier together with M, so a plain M does
                // nothing here.
                Invoke(new Action(() => btnSave_Click(this, EventArgs.Empty)));
                lock (syncObject)
                {
                    Invoke(new Action(() =>
                    {
                        this.BackColor = Color.AntiqueWhite;
                    }));
                    Thread.Sleep(150);
                    Invoke(new Action(() =>
                    {
                        this.BackColor = Color.PaleTurquoise;
                    }));
                }
                return;
            }
        }

        #endregion
    }
    #endregion
}
#endregion
