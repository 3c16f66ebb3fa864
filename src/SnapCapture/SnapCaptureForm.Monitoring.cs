/*
 * Turns the form's controls and key presses into screen-capture and file-move requests handed to
 * psFunc. Settings travel through CommonFunction.scIF: each handler copies the extension, output
 * path or folder name into it right before calling psFunc, and reads FOLDER_NAME back after a
 * move. Monitoring is a toggle on cbMonitor's text. StartCapt sets scIF.flgStartStop, attaches and
 * installs keyboardHook and calls KeyHook.Stop, and StopCapt undoes each of these. While the flag
 * is false, every key handler and the capture button return without acting, but the save button
 * still works.
 */
using System;
using System.Windows.Forms;
using System.Reflection;    // 出力に使用するオブジェクト名を取得するために使用

namespace SnapCapture
{
    public partial class SnapCaptureForm : Form
    {
        /// <summary>
        /// Created once in the constructor and reused across start/stop cycles; its handlers are
        /// attached only between StartCapt and StopCapt.
        /// </summary>
        RamGecTools.KeyboardHook keyboardHook;

        /// <summary>
        /// Modifier state is tracked by hand because the global hook reports single keys with no
        /// modifier info; only the left-hand keys set or clear these flags.
        /// </summary>
        private bool key_ctrl;
        private bool key_shift;
        private bool key_alt;

        /// <summary>
        /// Logging comes before InitializeComponent, so start-up is recorded even if building the
        /// controls throws. cbMonitor starts on the unavailable text, which makes the first toggle
        /// take the start branch; the hook object is built here but not installed.
        /// </summary>
        public SnapCaptureForm()
        {
            CommonFunction.LogMgr.SystemLog("システム起動", MethodBase.GetCurrentMethod().Name);

            InitializeComponent();

            psFunc = new CommonFunction.PrintScreenFunction();
            psFunc.psFuncInit();

            cbMonitor.Text = Properties.Resources.UnavailText;

            //-- 入力エリアの初期設定 --
            CommonFunction.scIF.GroupExt = new String[] { CommonFunction.scItem.ExtS[0], CommonFunction.scItem.ExtS[1],
                                                           CommonFunction.scItem.ExtS[2], CommonFunction.scItem.ExtS[3] };
            this.cmbExt.Items.AddRange(CommonFunction.scIF.GroupExt);
            // Index 0 makes the first of the four extensions taken from scItem.ExtS the default.
            this.cmbExt.SelectedIndex = 0;

            this.txtOutPath.Text = CommonFunction.scItem.firstWorkSpace;
            this.txtFolder.Text = "001";

            key_ctrl = false;
            key_shift = false;
            key_alt = false;
            this.keyboardHook = new RamGecTools.KeyboardHook();
        }

        /// <summary>
        /// Handles key releases delivered to the form itself; it mirrors Global_KeyUp but reads
        /// Ctrl from the event args instead of the tracked flags.
        /// </summary>
        private void Local_KeyUp(object sender, KeyEventArgs e)
        {
            if (!CommonFunction.scIF.flgStartStop)
            {
                // モニター停止中は処理を行わない
                return;
            }

            switch (e.KeyCode)
            {
                case System.Windows.Forms.Keys.Snapshot:
                    CommonFunction.scIF.EXT_NOW = cmbExt.Text;
                    CommonFunction.scIF.SAVE_PATH = txtOutPath.Text;
                    this.psFunc.printScreenAllDisp();
                    break;
                case System.Windows.Forms.Keys.M: // ファイル移動(CTRL+M)
                    // Without Ctrl held, a plain M release does nothing.
                    if (e.Control)
                    {
                        CommonFunction.scIF.FOLDER_NAME = txtFolder.Text;
                        CommonFunction.scIF.SAVE_PATH = txtOutPath.Text;
                        this.psFunc.moveImage2Folder();
                        // FOLDER_NAME is read back after the move, so any value moveImage2Folder
                        // leaves there replaces what the user typed.
                        txtFolder.Text = CommonFunction.scIF.FOLDER_NAME;
                    }
                    break;
                default: break;
            }
        }

        private void Global_KeyUp(RamGecTools.KeyboardHook.VKeys key)
        {
            if (!CommonFunction.scIF.flgStartStop)
            {
                // モニター停止中は処理を行わない
                return;
            }

            switch (key)
            {
                case RamGecTools.KeyboardHook.VKeys.SNAPSHOT:// Print Screen
                    CommonFunction.scIF.EXT_NOW = cmbExt.Text;
                    CommonFunction.scIF.SAVE_PATH = txtOutPath.Text;
                    this.psFunc.printScreenAllDisp();
                    break;
                case RamGecTools.KeyboardHook.VKeys.KEY_M: // ファイル移動(Ctrl+M)
                    // key_ctrl comes from Global_KeyDown. For example, press left Ctrl, press M,
                    // then release M: KeyDown has set key_ctrl, so the move runs. Right Ctrl never
                    // sets the flag, so Right Ctrl+M does nothing here.
                    if (key_ctrl)
                    {
                        CommonFunction.scIF.FOLDER_NAME = txtFolder.Text;
                        CommonFunction.scIF.SAVE_PATH = txtOutPath.Text;
                        this.psFunc.moveImage2Folder();
                        txtFolder.Text = CommonFunction.scIF.FOLDER_NAME;
                        // Clearing the flag here means a second M release without a fresh Ctrl
                        // press does not move again, even if the Ctrl release was never seen.
                        key_ctrl = false; // CTRL(押しっぱなし)の保険
                    }
                    break;
                // 押しっぱなしは処理しない
                case RamGecTools.KeyboardHook.VKeys.LCONTROL: key_ctrl = false; break;
                case RamGecTools.KeyboardHook.VKeys.LSHIFT: key_shift = false; break;
                case RamGecTools.KeyboardHook.VKeys.LMENU: key_alt = false; break;
                default: break;
            }
        }

        /// <summary>
        /// Only records modifier presses; all actions fire on release in Global_KeyUp. There is no
        /// flgStartStop check, because the handlers are attached only while monitoring.
        /// </summary>
        private void Global_KeyDown(RamGecTools.KeyboardHook.VKeys key)
        {
            switch (key)
            {
                // 押しっぱなしのみ処理対象とする
                case RamGecTools.KeyboardHook.VKeys.LCONTROL: key_ctrl = true; break;
                case RamGecTools.KeyboardHook.VKeys.LSHIFT: key_shift = true; break;
                case RamGecTools.KeyboardHook.VKeys.LMENU: key_alt = true; break;
                default: break;
            }
        }

        /// <summary>
        /// The branch is chosen by cbMonitor's text rather than its Checked value, so the text must
        /// stay in step with StartCapt/StopCapt; text matching neither resource does nothing.
        /// </summary>
        private void cbMonitor_CheckedChanged(object sender, EventArgs e)
        {
            if (cbMonitor.Text == Properties.Resources.UnavailText)
            {
                // 出力先が無ければ初期パスに変更
                if (CommonFunction.CmnFunc.CheckDirectory(txtOutPath.Text) == false)
                {
                    // The user only gets a notice; the path is replaced rather than asked for
                    // again.
                    MessageBox.Show("指定の出力先フォルダは作成できません。\n" +
                                    "初期の出力先フォルダパスを設定します。",
                                    Properties.Resources.ErrorCaption);
                    this.txtOutPath.Text = CommonFunction.scItem.firstWorkSpace;
                    CommonFunction.LogMgr.SystemLog("ディレクトリがないため、初期フォルダパスを設定", MethodBase.GetCurrentMethod().Name);
                }

                // The output folder as checked, with a trailing separator; MOVE_PATH holds whichever
                // folder was checked last, the log's included.
                this.txtOutPath.Text = CommonFunction.CmnFunc.CheckBackSlash(this.txtOutPath.Text);
                // 相対パスの場合、絶対パスに編集
                if (System.IO.Path.IsPathRooted(this.txtOutPath.Text) == false)
                {
                    // GetFullPath resolves against the process's current directory, so "out"
                    // becomes an absolute path under it; that result is shown and later copied to
                    // SAVE_PATH.
                    this.txtOutPath.Text = System.IO.Path.GetFullPath(this.txtOutPath.Text);
                }
                // The text flips before StartCapt so that the next toggle takes the stop branch.
                cbMonitor.Text = Properties.Resources.AvailText;
                this.StartCapt();
                CommonFunction.LogMgr.SystemLog("キャプチャ開始", MethodBase.GetCurrentMethod().Name);
            }
            else if (cbMonitor.Text == Properties.Resources.AvailText)
            {
                cbMonitor.Text = Properties.Resources.UnavailText;
                this.StopCapt();
                CommonFunction.LogMgr.SystemLog("キャプチャ停止", MethodBase.GetCurrentMethod().Name);
            }
        }

        private void StartCapt()
        {
            txtOutPath.Enabled = false;
            this.btnFileRef.Enabled = false;

            // Set before the hook is installed so that the first hooked key passes the flag check.
            CommonFunction.scIF.flgStartStop = true;

            // キー割り込み登録
            // キーボードフックを作る
            this.keyboardHook.KeyDown += new RamGecTools.KeyboardHook.KeyboardHookCallback(this.Global_KeyDown);
            this.keyboardHook.KeyUp += new RamGecTools.KeyboardHook.KeyboardHookCallback(this.Global_KeyUp);
            // Install comes after both handlers are attached, so no hooked key arrives unhandled.
            this.keyboardHook.Install();
            // KeyHook stands down while this one is installed, so each key acts once.
            KeyHook.Stop();
        }

        private void StopCapt()
        {
            // Cleared first so that any key arriving before Uninstall is ignored by the handlers.
            CommonFunction.scIF.flgStartStop = false;

            txtOutPath.Enabled = true;
            this.btnFileRef.Enabled = true;

            this.keyboardHook.Uninstall();
            KeyHook.Start();
            // Detaching with new delegate instances works because delegate equality compares
            // target and method. Without this, each restart would add another pair, and one key
            // would trigger several captures.
            this.keyboardHook.KeyDown -= new RamGecTools.KeyboardHook.KeyboardHookCallback(this.Global_KeyDown);
            this.keyboardHook.KeyUp -= new RamGecTools.KeyboardHook.KeyboardHookCallback(this.Global_KeyUp);
        }

        /// <summary>
        /// Runs the same capture as the Print Screen key, but is refused and logged while
        /// monitoring is off.
        /// </summary>
        private void btnCapture_Click(object sender, EventArgs e)
        {
            if (CommonFunction.scIF.flgStartStop == false)
            {
                // モニターステータスが停止状態ならfalseとなる → ボタン押下は無視
                CommonFunction.LogMgr.SystemLog("キャプチャボタン押下不可", MethodBase.GetCurrentMethod().Name);
                return;
            }

            // 選択された拡張子を判断
            CommonFunction.scIF.EXT_NOW = this.cmbExt.Text;
            CommonFunction.scIF.SAVE_PATH = txtOutPath.Text;
            // 画面全体キャプチャ
            this.psFunc.printScreenAllDisp();
            CommonFunction.LogMgr.SystemLog("画面全体キャプチャ成功", MethodBase.GetCurrentMethod().Name);

        }

        /// <summary>
        /// Unlike the capture button, this runs whether or not monitoring is on.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            CommonFunction.scIF.FOLDER_NAME = txtFolder.Text;
            CommonFunction.scIF.SAVE_PATH = txtOutPath.Text;
            this.psFunc.moveImage2Folder();
            txtFolder.Text = CommonFunction.scIF.FOLDER_NAME;
        }

        /// <summary>
        /// The output path box and this button are both disabled while monitoring, so the path only
        /// changes while stopped; Cancel leaves the text as it was.
        /// </summary>
        private void btnFileRef_Click(object sender, EventArgs e)
        {
            // ファイル移動先フォルダの参照
            //フォルダ参照ダイアログの設定
            //FolderBrowserDialogクラスのインスタンスを作成
            FolderBrowserDialog fbd = new FolderBrowserDialog();
            string oldFolderPath = txtOutPath.Text;  // 現在の設定値を保存しておく

            //上部に表示する説明テキストを指定
            fbd.Description = "フォルダを指定してください。";
            //ルートフォルダを指定
            //デフォルトでDesktop
            fbd.RootFolder = Environment.SpecialFolder.Desktop;
            //最初に選択するフォルダを指定
            //RootFolder以下にあるフォルダである必要がある
            fbd.SelectedPath = oldFolderPath;
            //ユーザーが新しいフォルダを作成できるようにする
            //デフォルトでTrue
            fbd.ShowNewFolderButton = true;

            //ダイアログを表示する
            if (fbd.ShowDialog(this) == DialogResult.OK)
            {
                //選択されたフォルダを表示する
                txtOutPath.Text = fbd.SelectedPath;
                CommonFunction.LogMgr.SystemLog("フォルダ選択完了", MethodBase.GetCurrentMethod().Name);
            }
            fbd.Dispose();
        }

        private void MenuItemAppEnd_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void MenuItemVersion_Click(object sender, EventArgs e)
        {
            // Each click opens a new modeless window, so several can be open at once.
            Version Vfrm = new Version();
            Vfrm.Show();
        }

        private void MenuItemHelp_Click(object sender, EventArgs e)
        {
            Help Hfrm = new Help();
            Hfrm.Show();
        }
    }
}
