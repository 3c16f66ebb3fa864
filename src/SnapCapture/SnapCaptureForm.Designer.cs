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
            this.btnPathSelect = new System.Windows.Forms.Button();
            this.lblPath = new System.Windows.Forms.Label();
            this.txtPath = new System.Windows.Forms.TextBox();
            this.btnCapture = new System.Windows.Forms.Button();
            this.folderBrowserDialog = new System.Windows.Forms.FolderBrowserDialog();
            this.btnMove = new System.Windows.Forms.Button();
            this.cmbExt = new System.Windows.Forms.ComboBox();
            this.lblExt = new System.Windows.Forms.Label();
            this.btnCommonSetting = new System.Windows.Forms.Button();
            this.btnFolderSetting = new System.Windows.Forms.Button();
            this.pnFrame = new System.Windows.Forms.Panel();
            this.lblStartStop = new System.Windows.Forms.Label();
            this.lblUpdate = new System.Windows.Forms.Label();
            this.linkSnapCaptuere = new System.Windows.Forms.LinkLabel();
            this.btnStartStop = new System.Windows.Forms.Button();
            this.pnBottom = new System.Windows.Forms.Panel();
            this.btnUpdate = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.btnExtSetting = new System.Windows.Forms.Button();
            this.lblExtSetting = new System.Windows.Forms.Label();
            this.btnHelp = new System.Windows.Forms.Button();
            this.pnFrame.SuspendLayout();
            this.pnBottom.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnPathSelect
            // 
            this.btnPathSelect.Location = new System.Drawing.Point(322, 29);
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
            this.lblPath.Location = new System.Drawing.Point(48, 13);
            this.lblPath.Name = "lblPath";
            this.lblPath.Size = new System.Drawing.Size(130, 12);
            this.lblPath.TabIndex = 0;
            this.lblPath.Text = "画像保存先フォルダ基本パス";
            // 
            // txtPath
            // 
            this.txtPath.Location = new System.Drawing.Point(61, 29);
            this.txtPath.Name = "txtPath";
            this.txtPath.Size = new System.Drawing.Size(255, 19);
            this.txtPath.TabIndex = 2;
            // 
            // btnCapture
            // 
            this.btnCapture.Location = new System.Drawing.Point(61, 62);
            this.btnCapture.Name = "btnCapture";
            this.btnCapture.Size = new System.Drawing.Size(416, 40);
            this.btnCapture.TabIndex = 0;
            this.btnCapture.Text = "キャプチャ";
            this.btnCapture.UseVisualStyleBackColor = true;
            this.btnCapture.Click += new System.EventHandler(this.btnCapture_Click);
            // 
            // folderBrowserDialog
            // 
            this.folderBrowserDialog.ShowNewFolderButton = false;
            // 
            // btnMove
            // 
            this.btnMove.Location = new System.Drawing.Point(61, 105);
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(416, 40);
            this.btnMove.TabIndex = 1;
            this.btnMove.Text = "ファイル移動";
            this.btnMove.UseVisualStyleBackColor = true;
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // cmbExt
            // 
            this.cmbExt.Items.AddRange(new object[] {
            Ext.jpg,
            Ext.png,
            Ext.bmp,
            "gif"});
            this.cmbExt.Location = new System.Drawing.Point(400, 29);
            this.cmbExt.Name = "cmbExt";
            this.cmbExt.Size = new System.Drawing.Size(77, 20);
            this.cmbExt.TabIndex = 4;
            this.cmbExt.Text = "jpg";
            // 
            // lblExt
            // 
            this.lblExt.AutoSize = true;
            this.lblExt.Location = new System.Drawing.Point(399, 13);
            this.lblExt.Name = "lblExt";
            this.lblExt.Size = new System.Drawing.Size(60, 12);
            this.lblExt.TabIndex = 8;
            this.lblExt.Text = "出力拡張子";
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
            this.pnFrame.Controls.Add(this.label1);
            this.pnFrame.Location = new System.Drawing.Point(9, 197);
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
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(244, 179);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(104, 12);
            this.label1.TabIndex = 15;
            this.label1.Text = "公式サイトを参照する";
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
            this.ClientSize = new System.Drawing.Size(504, 429);
            this.Controls.Add(this.pnFrame);
            this.Controls.Add(this.lblExt);
            this.Controls.Add(this.cmbExt);
            this.Controls.Add(this.btnMove);
            this.Controls.Add(this.btnCapture);
            this.Controls.Add(this.txtPath);
            this.Controls.Add(this.lblPath);
            this.Controls.Add(this.btnPathSelect);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = global::SnapCapture.Properties.Resources.SnapCaptureSys;
            this.MaximizeBox = false;
            this.Name = "SnapCaptureForm";
            this.ShowInTaskbar = false;
            this.Text = "SnapCapture";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SnapCaptureForm_FormClosed);
            this.Load += new System.EventHandler(this.frmSnapCapture_Load);
            this.pnFrame.ResumeLayout(false);
            this.pnFrame.PerformLayout();
            this.pnBottom.ResumeLayout(false);
            this.pnBottom.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Button btnPathSelect;
        private Label lblPath;
        private TextBox txtPath;
        private Button btnCapture;
        private FolderBrowserDialog folderBrowserDialog;
        private Button btnMove;
        private ComboBox cmbExt;
        private Label lblExt;
        private Button btnCommonSetting;
        private Button btnFolderSetting;
        private Panel pnFrame;
        private Panel pnBottom;
        private Label label1;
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
