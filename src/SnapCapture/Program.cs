/*
 * Starts the Windows Forms program by enabling visual styles, then running SnapCaptureForm as its
 * main window.
 */
using System;
using System.Windows.Forms;

namespace SnapCapture
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new SnapCaptureForm());
        }
    }
}
