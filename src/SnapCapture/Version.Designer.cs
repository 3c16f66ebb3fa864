namespace SnapCapture
{
    partial class Version
    {
        /// <summary>
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label lblAppName;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Label lblCopyright;
        private System.Windows.Forms.LinkLabel linkOfficial;
        private System.Windows.Forms.Label lblMySite;
        private System.Windows.Forms.Label lblMail;
        private System.Windows.Forms.LinkLabel linkMail;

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
            this.lblAppName = new System.Windows.Forms.Label();
            this.btnOK = new System.Windows.Forms.Button();
            this.lblCopyright = new System.Windows.Forms.Label();
            this.linkOfficial = new System.Windows.Forms.LinkLabel();
            this.lblMySite = new System.Windows.Forms.Label();
            this.lblMail = new System.Windows.Forms.Label();
            this.linkMail = new System.Windows.Forms.LinkLabel();
            this.SuspendLayout();
            // 
            // lblAppName
            // 
            this.lblAppName.AutoSize = true;
            this.lblAppName.Font = new System.Drawing.Font("MS UI Gothic", 10F, System.Drawing.FontStyle.Bold);
            this.lblAppName.Location = new System.Drawing.Point(22, 23);
            this.lblAppName.Name = "lblAppName";
            this.lblAppName.Size = new System.Drawing.Size(184, 14);
            this.lblAppName.TabIndex = 0;
            this.lblAppName.Text = "Microsoft® Visual Studio®";
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(197, 136);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "OK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // lblCopyright
            // 
            this.lblCopyright.AutoSize = true;
            this.lblCopyright.Location = new System.Drawing.Point(24, 54);
            this.lblCopyright.Name = "lblCopyright";
            this.lblCopyright.Size = new System.Drawing.Size(144, 12);
            this.lblCopyright.TabIndex = 3;
            this.lblCopyright.Text = "Copyright ©  2018 Sample Vendor.";
            // 
            // linkOfficial
            // 
            this.linkOfficial.AutoSize = true;
            this.linkOfficial.Location = new System.Drawing.Point(88, 85);
            this.linkOfficial.Name = "linkOfficial";
            this.linkOfficial.Size = new System.Drawing.Size(135, 12);
            this.linkOfficial.TabIndex = 4;
            this.linkOfficial.TabStop = true;
            this.linkOfficial.Text = "http://sample-vendor.example/";
            this.linkOfficial.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOfficial_LinkClicked);
            // 
            // lblMySite
            // 
            this.lblMySite.AutoSize = true;
            this.lblMySite.Location = new System.Drawing.Point(24, 85);
            this.lblMySite.Name = "lblMySite";
            this.lblMySite.Size = new System.Drawing.Size(56, 12);
            this.lblMySite.TabIndex = 5;
            this.lblMySite.Text = "公式サイト";
            // 
            // lblMail
            // 
            this.lblMail.AutoSize = true;
            this.lblMail.Location = new System.Drawing.Point(37, 107);
            this.lblMail.Name = "lblMail";
            this.lblMail.Size = new System.Drawing.Size(33, 12);
            this.lblMail.TabIndex = 7;
            this.lblMail.Text = "メール";
            // 
            // linkMail
            // 
            this.linkMail.AutoSize = true;
            this.linkMail.Location = new System.Drawing.Point(88, 107);
            this.linkMail.Name = "linkMail";
            this.linkMail.Size = new System.Drawing.Size(125, 12);
            this.linkMail.TabIndex = 6;
            this.linkMail.TabStop = true;
            this.linkMail.Text = "info@sample-vendor.example";
            this.linkMail.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkMail_LinkClicked);
            // 
            // Version
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 171);
            this.Controls.Add(this.lblMail);
            this.Controls.Add(this.linkMail);
            this.Controls.Add(this.lblMySite);
            this.Controls.Add(this.linkOfficial);
            this.Controls.Add(this.lblCopyright);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.lblAppName);
            this.Name = "Version";
            this.Text = "バージョン情報";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
