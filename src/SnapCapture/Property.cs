/*
 * Holds two dialogs opened from the main form. Help shows the product name, a help text from the
 * resources and a link that opens the official site in the default browser. Property offers a
 * check box for each of the seven capture extensions; OK turns the ticked ones into scIF.GroupExt
 * and refills the main form's cmbExt list from it, while Cancel just closes.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.Linq;
using CommonFunction;
using SnapCapture.Properties;

namespace SnapCapture
{
    public class Help : Form
    {
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Label lblAppName;
        private Label lblFrame;
        private Label lblUseTitle;
        private Label lblHelpAboutOption;
        private LinkLabel linkOfficialSite;
        public Help()
        {
            InitializeComponent();
            this.lblAppName.Text = Application.ProductName;
            this.lblHelpAboutOption.Text = Resources.HelpAboutOption;
            // Replaces the link text set in InitializeComponent with scItem.OfficialSite, the same
            // address the click opens.
            this.linkOfficialSite.Text = scItem.OfficialSite;
        }
        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
        // ユーザーがリンクをクリックしたときの動作を指定
        private void linkOfficialSite_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // リンクが選択された状態にする
            linkOfficialSite.LinkVisited = true;
            System.Diagnostics.Process.Start(scItem.OfficialSite);
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Help));
            this.btnOK = new System.Windows.Forms.Button();
            this.lblAppName = new System.Windows.Forms.Label();
            this.lblFrame = new System.Windows.Forms.Label();
            this.lblUseTitle = new System.Windows.Forms.Label();
            this.lblHelpAboutOption = new System.Windows.Forms.Label();
            this.linkOfficialSite = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(235, 289);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.lblAppName.Location = new System.Drawing.Point(28, 19);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(94, 14);
            this.lblAppName.TabIndex = 3;
            this.lblAppName.Text = "SnapCapture";
            // 
            // lblFrame
            // 
            this.lblFrame.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lblFrame.Location = new System.Drawing.Point(14, 58);
            this.lblFrame.Name = "lblFrame";
            this.lblFrame.Size = new System.Drawing.Size(296, 218);
            this.lblFrame.TabIndex = 4;
            this.lblFrame.Text = "\n\n\u3000１．画像を保存するフォルダを指定する。\n\n\u3000２．使用時に、チェックボックスをクリックし、操作可能にする。\n\n\u3000３．キャプチャボタン（またはPrtScキー）を押下し、\n\u3000\u3000\u3000画面全体の画像を出力先フォルダに保存する。\n\n\u3000４．ファイル移動ボタン（またはCtrl + Mキー）を押下し、\n\u3000\u3000\u3000出力先フォルダ内の存在する画像ファイルを保存用\n\u3000\u3000\u3000フォルダに移動する。";
            // 
            // lblUseTitle
            // 
            this.lblUseTitle.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblUseTitle.Font = new System.Drawing.Font("MS UI Gothic", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lblUseTitle.Location = new System.Drawing.Point(39, 50);
            this.lblUseTitle.Name = "lblUseTitle";
            this.lblUseTitle.Size = new System.Drawing.Size(65, 20);
            this.lblUseTitle.TabIndex = 5;
            this.lblUseTitle.Text = "基本操作";
            this.lblUseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lblHelpAboutOption
            // 
            this.lblHelpAboutOption.AutoSize = true;
            this.lblHelpAboutOption.Location = new System.Drawing.Point(29, 226);
            this.lblHelpAboutOption.Name = "lblHelpAboutOption";
            this.lblHelpAboutOption.Size = new System.Drawing.Size(275, 12);
            this.lblHelpAboutOption.TabIndex = 7;
            this.lblHelpAboutOption.Text = "オプション機能については以下の公式サイトをご覧ください。";
            // 
            // linkOfficialSite
            // 
            this.linkOfficialSite.AutoSize = true;
            this.linkOfficialSite.Location = new System.Drawing.Point(47, 244);
            this.linkOfficialSite.Name = "linkOfficialSite";
            this.linkOfficialSite.Size = new System.Drawing.Size(230, 12);
            this.linkOfficialSite.TabIndex = 8;
            this.linkOfficialSite.TabStop = true;
            this.linkOfficialSite.Text = "http://snap-tools.example/apps/SnapCapture";
            this.linkOfficialSite.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOfficialSite_LinkClicked);
            // 
            // Help
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(322, 324);
            this.Controls.Add(this.linkOfficialSite);
            this.Controls.Add(this.lblHelpAboutOption);
            this.Controls.Add(this.lblUseTitle);
            this.Controls.Add(this.lblFrame);
            this.Controls.Add(this.lblAppName);
            this.Controls.Add(this.btnOK);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Help";
            this.Text = "ヘルプ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }

    public class Property : Form
    {
        SnapCaptureForm frmSC;
        private System.ComponentModel.IContainer components;
        private Button btnOK;
        private Button btnCancel;
        private Button btnApply;
        private GroupBox grpExt;
        private CheckBox extTiff;
        private CheckBox extGif;
        private CheckBox extPng;
        private CheckBox extBmp;
        private CheckBox extJpg;
        private CheckBox extIco;
        private CheckBox extEmf;

        /// <summary>
        /// The main form is kept so OK can reach its cmbExt control, which is looked up by name
        /// among the form's direct child controls.
        /// </summary>
        public Property(SnapCaptureForm SCF)
        {
            frmSC = SCF;
            InitializeComponent();
        }
        /// <summary>
        /// OK makes the checked extensions, in the boxes' order, the main form's choices.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            // With jpg and png ticked, GroupExt becomes jpg, png, the list shows those two and jpg
            // is selected; with none ticked the list is emptied and nothing is selected. The boxes
            // start unticked in each new dialog, since nothing here sets Checked.
            scIF.GroupExt = new CheckBox[] { extJpg, extPng, extBmp, extGif, extTiff, extIco, extEmf }
                .Where(ext => ext.Checked).Select(ext => ext.Text).ToArray();
            ((ComboBox)frmSC.Controls["cmbExt"]).Items.Clear();
            ((ComboBox)frmSC.Controls["cmbExt"]).Items.AddRange(scIF.GroupExt);
            ((ComboBox)frmSC.Controls["cmbExt"]).SelectedIndex = scIF.GroupExt.Length > 0 ? 0 : -1;
            Close();

        }
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Property));
            this.grpExt = new System.Windows.Forms.GroupBox();
            this.extIco = new System.Windows.Forms.CheckBox();
            this.extEmf = new System.Windows.Forms.CheckBox();
            this.extTiff = new System.Windows.Forms.CheckBox();
            this.extGif = new System.Windows.Forms.CheckBox();
            this.extPng = new System.Windows.Forms.CheckBox();
            this.extBmp = new System.Windows.Forms.CheckBox();
            this.extJpg = new System.Windows.Forms.CheckBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnApply = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpExt.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpExt
            // 
            this.grpExt.Controls.Add(this.extIco);
            this.grpExt.Controls.Add(this.extEmf);
            this.grpExt.Controls.Add(this.extTiff);
            this.grpExt.Controls.Add(this.extGif);
            this.grpExt.Controls.Add(this.extPng);
            this.grpExt.Controls.Add(this.extBmp);
            this.grpExt.Controls.Add(this.extJpg);
            this.grpExt.Location = new System.Drawing.Point(12, 12);
            this.grpExt.Name = "grpExt";
            this.grpExt.Size = new System.Drawing.Size(237, 66);
            this.grpExt.TabIndex = 0;
            this.grpExt.TabStop = false;
            this.grpExt.Text = "ファイル出力拡張子";
            // 
            // extIco
            // 
            this.extIco.AutoSize = true;
            this.extIco.Location = new System.Drawing.Point(6, 40);
            this.extIco.Name = "extIco";
            this.extIco.Size = new System.Drawing.Size(39, 16);
            this.extIco.TabIndex = 6;
            this.extIco.Text = "ico";
            this.extIco.UseVisualStyleBackColor = true;
            // 
            // extEmf
            // 
            this.extEmf.AutoSize = true;
            this.extEmf.Location = new System.Drawing.Point(51, 40);
            this.extEmf.Name = "extEmf";
            this.extEmf.Size = new System.Drawing.Size(43, 16);
            this.extEmf.TabIndex = 5;
            this.extEmf.Text = "emf";
            this.extEmf.UseVisualStyleBackColor = true;
            // 
            // extTiff
            // 
            this.extTiff.AutoSize = true;
            this.extTiff.Location = new System.Drawing.Point(193, 18);
            this.extTiff.Name = "extTiff";
            this.extTiff.Size = new System.Drawing.Size(39, 16);
            this.extTiff.TabIndex = 4;
            this.extTiff.Text = "tiff";
            this.extTiff.UseVisualStyleBackColor = true;
            // 
            // extGif
            // 
            this.extGif.AutoSize = true;
            this.extGif.Location = new System.Drawing.Point(150, 18);
            this.extGif.Name = "extGif";
            this.extGif.Size = new System.Drawing.Size(37, 16);
            this.extGif.TabIndex = 3;
            this.extGif.Text = "gif";
            this.extGif.UseVisualStyleBackColor = true;
            // 
            // extPng
            // 
            this.extPng.AutoSize = true;
            this.extPng.Location = new System.Drawing.Point(51, 18);
            this.extPng.Name = "extPng";
            this.extPng.Size = new System.Drawing.Size(42, 16);
            this.extPng.TabIndex = 2;
            this.extPng.Text = "png";
            this.extPng.UseVisualStyleBackColor = true;
            // 
            // extBmp
            // 
            this.extBmp.AutoSize = true;
            this.extBmp.Location = new System.Drawing.Point(99, 18);
            this.extBmp.Name = "extBmp";
            this.extBmp.Size = new System.Drawing.Size(45, 16);
            this.extBmp.TabIndex = 1;
            this.extBmp.Text = "bmp";
            this.extBmp.UseVisualStyleBackColor = true;
            // 
            // extJpg
            // 
            this.extJpg.AutoSize = true;
            this.extJpg.Location = new System.Drawing.Point(6, 18);
            this.extJpg.Name = "extJpg";
            this.extJpg.Size = new System.Drawing.Size(39, 16);
            this.extJpg.TabIndex = 0;
            this.extJpg.Text = "jpg";
            this.extJpg.UseVisualStyleBackColor = true;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(177, 84);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "キャンセル";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnApply
            // 
            this.btnApply.Location = new System.Drawing.Point(96, 84);
            this.btnApply.Name = "btnApply";
            this.btnApply.Size = new System.Drawing.Size(75, 23);
            this.btnApply.TabIndex = 2;
            this.btnApply.Text = "適用";
            this.btnApply.UseVisualStyleBackColor = true;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(15, 84);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // Property
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 122);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnApply);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.grpExt);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Property";
            this.Text = "プロパティ";
            this.grpExt.ResumeLayout(false);
            this.grpExt.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
