namespace SnapCapture
{
    partial class SnapCaptureForm
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SnapCaptureForm));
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
            this.MenuStrip.SuspendLayout();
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

            // SnapCaptureForm
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 205);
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
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon"))); // アプリケーションアイコンの設定
            this.KeyPreview = true;
            this.MainMenuStrip = this.MenuStrip;
            this.Name = "SnapCaptureForm";
            this.Text = "SnapCapture"; // フォーム名の設定
            this.MenuStrip.ResumeLayout(false);
            this.MenuStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
