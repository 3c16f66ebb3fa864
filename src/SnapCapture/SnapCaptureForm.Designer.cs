using CommonFunction;
using KeyboardMouseHooks;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace SnapCapture
{
    partial class SnapCaptureForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.MenuStrip = new System.Windows.Forms.MenuStrip();
            this.MenuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemAppEnd = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemHelp = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItemVersion = new System.Windows.Forms.ToolStripMenuItem();
            this.btnFileRef = new System.Windows.Forms.Button();
            this.txtOutPath = new System.Windows.Forms.TextBox();
            this.cmbExt = new System.Windows.Forms.ComboBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCapture = new System.Windows.Forms.Button();
            this.txtFolder = new System.Windows.Forms.TextBox();
            this.lblFolderPath = new System.Windows.Forms.Label();
            this.lblFolderName = new System.Windows.Forms.Label();
            this.cbMonitor = new System.Windows.Forms.CheckBox();
            this.lblExt = new System.Windows.Forms.Label();
            this.btnPathSelect = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnMove = new System.Windows.Forms.Button();
            this.btnCommonSetting = new System.Windows.Forms.Button();
            this.btnFolderSetting = new System.Windows.Forms.Button();
            this.pnFrame = new System.Windows.Forms.Panel();
            this.lblStartStop = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.linkSnapCaptuere = new System.Windows.Forms.LinkLabel();
            this.btnStartStop = new System.Windows.Forms.Button();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.lblOfficialSite = new System.Windows.Forms.Label();
            this.btnExtSetting = new System.Windows.Forms.Button();
            this.lblExtSetting = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.MenuStrip.SuspendLayout();
            this.pnFrame.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.SuspendLayout();
            // MenuStrip
            this.MenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuFile, this.MenuHelp });
            this.MenuStrip.Location = new System.Drawing.Point(0, 0);
            this.MenuStrip.Name = "MenuStrip";
            this.MenuStrip.Size = new System.Drawing.Size(411, 24);
            this.MenuStrip.TabIndex = 0;
            this.MenuStrip.Text = "menuStrip1";

            // MenuFile
            this.MenuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuItemAppEnd });
            this.MenuFile.Name = "MenuFile";
            this.MenuFile.Size = new System.Drawing.Size(67, 20);
            this.MenuFile.Text = "ファイル(&F)";

            // MenuItemAppEnd
            this.MenuItemAppEnd.Name = "MenuItemAppEnd";
            this.MenuItemAppEnd.Size = new System.Drawing.Size(113, 22);
            this.MenuItemAppEnd.Text = "終了(&X)";
            this.MenuItemAppEnd.Click += new System.EventHandler(this.MenuItemAppEnd_Click);

            // MenuHelp
            this.MenuHelp.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] { this.MenuItemHelp, this.MenuItemVersion });
            this.MenuHelp.Name = "MenuHelp";
            this.MenuHelp.Size = new System.Drawing.Size(65, 20);
            this.MenuHelp.Text = "ヘルプ(&H)";

            // MenuItemHelp
            this.MenuItemHelp.Name = "MenuItemHelp";
            this.MenuItemHelp.Size = new System.Drawing.Size(157, 22);
            this.MenuItemHelp.Text = "ヘルプ(&H)";
            this.MenuItemHelp.Click += new System.EventHandler(this.MenuItemHelp_Click);

            // MenuItemVersion
            this.MenuItemVersion.Name = "MenuItemVersion";
            this.MenuItemVersion.Size = new System.Drawing.Size(157, 22);
            this.MenuItemVersion.Text = "バージョン情報(&V)";
            this.MenuItemVersion.Click += new System.EventHandler(this.MenuItemVersion_Click);

            // btnFileRef
            this.btnFileRef.Location = new System.Drawing.Point(347, 69);
            this.btnFileRef.Name = "btnFileRef";
            this.btnFileRef.Size = new System.Drawing.Size(50, 23);
            this.btnFileRef.TabIndex = 2;
            this.btnFileRef.Text = "参照";
            this.btnFileRef.UseVisualStyleBackColor = true;
            this.btnFileRef.Click += new System.EventHandler(this.btnFileRef_Click);

            //txtOutPath
            this.txtOutPath.Location = new System.Drawing.Point(137, 69);
            this.txtOutPath.Multiline = true;
            this.txtOutPath.Name = "txtOutPath";
            this.txtOutPath.Size = new System.Drawing.Size(204, 23);
            this.txtOutPath.TabIndex = 3;

            // cmbExt
            this.cmbExt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbExt.FormattingEnabled = true;
            this.cmbExt.Location = new System.Drawing.Point(137, 122);
            this.cmbExt.Name = "cmbExt";
            this.cmbExt.Size = new System.Drawing.Size(107, 20);
            this.cmbExt.TabIndex = 6;

            // btnSave
            this.btnSave.Location = new System.Drawing.Point(12, 154);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 39);
            this.btnSave.TabIndex = 7;
            this.btnSave.Text = "ファイル移動(Ctrl+M)";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);

            // btnCapture
            this.btnCapture.Location = new System.Drawing.Point(12, 54);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(86, 39);
            this.btnCapture.TabIndex = 8;
            this.btnCapture.Text = "キャプチャ(PrtSc)";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);

            // txtFolder
            this.txtFolder.Location = new System.Drawing.Point(137, 170);
            this.txtFolder.Multiline = true;
            this.txtFolder.Name = "txtFolder";
            this.txtFolder.Size = new System.Drawing.Size(204, 23);
            this.txtFolder.TabIndex = 9;

            // lblFolderPath
            this.lblFolderPath.AutoSize = true;
            this.lblFolderPath.Location = new System.Drawing.Point(137, 54);
            this.lblFolderPath.Name = "lblFolderPath";
            this.lblFolderPath.Size = new System.Drawing.Size(95, 12);
            this.lblFolderPath.TabIndex = 10;
            this.lblFolderPath.Text = "出力先フォルダパス";

            // lblFolderName
            this.lblFolderName.AutoSize = true;
            this.lblFolderName.Location = new System.Drawing.Point(137, 155);
            this.lblFolderName.Name = "lblFolderName";
            this.lblFolderName.Size = new System.Drawing.Size(88, 12);
            this.lblFolderName.TabIndex = 11;
            this.lblFolderName.Text = "保存用フォルダ名";

            // cbMonitor
            this.cbMonitor.AutoSize = true;
            this.cbMonitor.Location = new System.Drawing.Point(12, 34);
            this.cbMonitor.Name = "cbMonitor";
            this.cbMonitor.Size = new System.Drawing.Size(15, 14);
            this.cbMonitor.TabIndex = 12;
            this.cbMonitor.UseVisualStyleBackColor = true;
            this.cbMonitor.CheckedChanged += new System.EventHandler(this.cbMonitor_CheckedChanged);

            // lblExt
            this.lblExt.AutoSize = true;
            this.lblExt.Location = new System.Drawing.Point(137, 104);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new System.Drawing.Size(41, 12);
            this.lblExt.TabIndex = 13;
            this.lblExt.Text = "拡張子";

            // 
            // btnPathSelect
            // 
            this.btnPathSelect.Location = new System.Drawing.Point(322, 221);
            this.btnPathSelect.Name = "btnPathSelect";
            this.btnPathSelect.Size = new System.Drawing.Size(75, 23);
            this.btnPathSelect.TabIndex = 3;
            this.btnPathSelect.Text = "参照";
            this.btnPathSelect.UseVisualStyleBackColor = true;
            this.btnPathSelect.Click += new System.EventHandler(this.btnPathSelect_Click);
            // 
            // lblPath
            // 
            this.lblPath.AutoSize = true;
            this.lblPath.Location = new System.Drawing.Point(48, 205);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(130, 12);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "画像保存先フォルダ基本パス";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(61, 221);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(255, 19);
            this.txtPath.TabIndex = 2;
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(61, 250);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(416, 40);
            this.btnMove.TabIndex = 1;
            this.btnMove.Text = "ファイル移動";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnCommonSetting
            // 
            this.btnCommonSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.btnCommonSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCommonSetting.Location = new System.Drawing.Point(227, 13);
            this.btnCommonSetting.Name = "btnCommonSetting";
            this.btnCommonSetting.Size = new System.Drawing.Size(65, 90);
            this.btnCommonSetting.TabIndex = 0;
            this.btnCommonSetting.Text = "共通設定";
            this.btnCommonSetting.TextAlign = System.Drawing.ContentAlignment.TopRight;
            this.btnCommonSetting.UseVisualStyleBackColor = false;
            // 
            // btnFolderSetting
            // 
            this.btnFolderSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.btnFolderSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFolderSetting.Location = new System.Drawing.Point(5, 13);
            this.btnFolderSetting.Name = "btnFolderSetting";
            this.btnFolderSetting.Size = new System.Drawing.Size(65, 90);
            this.btnFolderSetting.TabIndex = 1;
            this.btnFolderSetting.Text = "フォルダ設定";
            this.btnFolderSetting.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            this.btnFolderSetting.UseVisualStyleBackColor = false;
            // 
            // pnFrame
            // 
            this.pnFrame.BackColor = System.Drawing.SystemColors.Control;
            this.pnFrame.Controls.Add(this.lblStartStop);
            this.pnFrame.Controls.Add(this.lblUpdate);
            this.pnFrame.Controls.Add(this.linkSnapCaptuere);
            this.pnFrame.Controls.Add(this.btnStartStop);
            this.pnFrame.Controls.Add(this.pnBottom);
            this.pnFrame.Controls.Add(this.btnUpdate);
            this.pnFrame.Controls.Add(this.lblOfficialSite);
            this.pnFrame.Location = new System.Drawing.Point(9, 297);
            this.pnFrame.Name = "pnFrame";
            this.pnFrame.Size = new System.Drawing.Size(490, 223);
            this.pnFrame.TabIndex = 12;
            // 
            // lblStartStop
            // 
            this.lblStartStop.AutoSize = true;
            this.lblStartStop.Location = new System.Drawing.Point(244, 152);
            this.lblStartStop.Name = "lblStartStop";
            this.lblStartStop.Size = new System.Drawing.Size(220, 12);
            this.lblStartStop.TabIndex = 26;
            this.lblStartStop.Text = "PrtScキーのキャプチャ機能の有効／無効を切替";
            // 
            // lblUpdate
            // 
            this.lblUpdate.AutoSize = true;
            this.lblUpdate.Location = new System.Drawing.Point(65, 168);
            this.lblUpdate.Name = "lblUpdate";
            this.lblUpdate.Size = new System.Drawing.Size(132, 12);
            this.lblUpdate.TabIndex = 25;
            this.lblUpdate.Text = "本アプリのバージョンアップ確認";
            // 
            // linkSnapCaptuere
            // 
            this.linkSnapCaptuere.AutoSize = true;
            this.linkSnapCaptuere.Location = new System.Drawing.Point(285, 15);
            this.linkSnapCaptuere.Name = "linkSnapCaptuere";
            this.linkSnapCaptuere.Size = new System.Drawing.Size(179, 12);
            this.linkSnapCaptuere.TabIndex = 23;
            this.linkSnapCaptuere.TabStop = true;
            this.linkSnapCaptuere.Text = "http://snap-tools.example/app/SnapCapture";
            this.linkSnapCaptuere.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSnapCaptuere_clicked);
            // 
            // btnStartStop
            // 
            this.btnStartStop.BackColor = System.Drawing.Color.MintCream;
            this.btnStartStop.Location = new System.Drawing.Point(6, 143);
            this.btnStartStop.Name = "btnStartStop";
            this.btnStartStop.Size = new System.Drawing.Size(232, 30);
            this.btnStartStop.TabIndex = 3;
            this.btnStartStop.Text = global::SnapCapture.Properties.Resources.btnStartStopClickON;
            this.btnStartStop.UseVisualStyleBackColor = false;
            this.btnStartStop.Click += new System.EventHandler(this.btnStartStop_Click);
            // 
            // pnBottom
            // 
            this.pnBottom.Controls.Add(this.btnHelp);
            this.pnBottom.Controls.Add(this.lblExtSetting);
            this.pnBottom.Controls.Add(this.btnExtSetting);
            this.pnBottom.Controls.Add(this.btnFolderSetting);
            this.pnBottom.Controls.Add(this.btnCommonSetting);
            this.pnBottom.Location = new System.Drawing.Point(1, 33);
            this.pnBottom.Name = "pnBottom";
            this.pnBottom.Size = new System.Drawing.Size(481, 105);
            this.pnBottom.TabIndex = 21;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackColor = System.Drawing.Color.MintCream;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Popup;
            this.btnUpdate.Location = new System.Drawing.Point(6, 174);
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(55, 21);
            this.btnUpdate.TabIndex = 2;
            this.btnUpdate.Text = "更新";
            this.btnUpdate.UseVisualStyleBackColor = false;
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // lblOfficialSite
            // 
            this.lblOfficialSite.AutoSize = true;
            this.lblOfficialSite.Location = new System.Drawing.Point(244, 179);
            this.lblOfficialSite.Name = "lblOfficialSite";
            this.lblOfficialSite.Size = new System.Drawing.Size(104, 12);
            this.lblOfficialSite.TabIndex = 15;
            this.lblOfficialSite.Text = "公式サイトを参照する";
            // 
            // btnExtSetting
            // 
            this.btnExtSetting.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(229)))), ((int)(((byte)(255)))));
            this.btnExtSetting.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExtSetting.Location = new System.Drawing.Point(116, 13);
            this.btnExtSetting.Name = "btnExtSetting";
            this.btnExtSetting.Size = new System.Drawing.Size(65, 90);
            this.btnExtSetting.TabIndex = 4;
            this.btnExtSetting.Text = "拡張機能";
            this.btnExtSetting.UseVisualStyleBackColor = false;
            this.btnExtSetting.Click += new System.EventHandler(this.btnExtSetting_Click);
            // 
            // lblExtSetting
            // 
            this.lblExtSetting.AutoSize = true;
            this.lblExtSetting.Location = new System.Drawing.Point(180, 41);
            this.lblExtSetting.Name = "lblExtSetting";
            this.lblExtSetting.Size = new System.Drawing.Size(245, 36);
            this.lblExtSetting.TabIndex = 5;
            this.lblExtSetting.Text = "　・画像の出力拡張子設定\r\nブラウザで使用されることが多い拡張子を\r\n優先して保存する";
            // 
            // btnHelp
            // 
            this.btnHelp.BackColor = System.Drawing.Color.MistyRose;
            this.btnHelp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHelp.Location = new System.Drawing.Point(452, 3);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(26, 26);
            this.btnHelp.TabIndex = 26;
            this.btnHelp.Text = "？";
            this.btnHelp.UseVisualStyleBackColor = false;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // SnapCaptureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(504, 529);
            this.Controls.Add(this.pnFrame);
            this.Controls.Add(this.lblExt);
            this.Controls.Add(this.cbMonitor);
            this.Controls.Add(this.lblFolderName);
            this.Controls.Add(this.lblFolderPath);
            this.Controls.Add(this.txtFolder);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.cmbExt);
            this.Controls.Add(this.txtOutPath);
            this.Controls.Add(this.btnFileRef);
            this.Controls.Add(this.MenuStrip);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnPathSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::SnapCapture.Properties.Resources.SnapCaptureSys;
            this.KeyPreview = true;
            this.MainMenuStrip = this.MenuStrip;
            this.MaximizeBox = false;
            this.Name = "SnapCaptureForm";
            this.ShowInTaskbar = false;
            this.Text = "SnapCapture";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SnapCaptureForm_FormClosed);
            this.Load += new System.EventHandler(this.frmSnapCapture_Load);
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.pnFrame.ResumeLayout(false);
            this.pnFrame.PerformLayout();
            this.pnBottom.ResumeLayout(false);
            this.pnBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip MenuStrip;

        private System.Windows.Forms.ToolStripMenuItem MenuFile;
        private System.Windows.Forms.ToolStripMenuItem MenuHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemHelp;
        private System.Windows.Forms.ToolStripMenuItem MenuItemVersion;
        private System.Windows.Forms.ToolStripMenuItem MenuItemAppEnd;

        private System.Windows.Forms.Button btnFileRef;
        private System.Windows.Forms.TextBox txtOutPath;
        private System.Windows.Forms.ComboBox cmbExt;      
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCapture;
        private System.Windows.Forms.TextBox txtFolder;
        private System.Windows.Forms.Label lblFolderPath;
        private System.Windows.Forms.Label lblFolderName;
        private System.Windows.Forms.CheckBox cbMonitor;
        private System.Windows.Forms.Label lblExt;
        private Button btnPathSelect;
        private Label lblPath;
        private TextBox txtPath;
        private FolderBrowserDialog folderBrowserDialog;
        private Button btnMove;
        private Button btnCommonSetting;
        private Button btnFolderSetting;
        private Panel pnFrame;
        private Panel pnBottom;
        private Label lblOfficialSite;
        private Button btnExtSetting;
        private Label lblExtSetting;
        private Button btnUpdate;
        private Label lblStartStop;
        private Label lblUpdate;
        private LinkLabel linkSnapCaptuere;
        private Button btnStartStop;
        private Button btnHelp;
    }

}
