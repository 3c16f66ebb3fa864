/*
 * About dialog: the constructor replaces the designer's app-name text with the product name and
 * version, and two link labels open a web page and a mail address through the shell.
 */
using System;
using System.Windows.Forms;

namespace SnapCapture
{
    public partial class Version : Form
    {
        public Version()
        {
            InitializeComponent();
            this.lblAppName.Text = Application.ProductName + " - Version " + Application.ProductVersion;
        }

        private void linkOfficial_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkOfficial.LinkVisited = true;
            // Process.Start hands the address to the shell's default handler; the link is marked
            // visited first, so it changes colour even if that call fails.
            System.Diagnostics.Process.Start("http://sample-vendor.example/app/SnapCapture");
        }

        private void linkMail_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            linkMail.LinkVisited = true;
            System.Diagnostics.Process.Start("mailto:info@sample-vendor.example");
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

}
