/*
 * Captures screen images and files them: printScreenAllDisp grabs the primary screen and
 * PrintScreenActiveWindow the foreground window's rectangle, and both hand the bitmap to
 * SaveImage. SaveImage names the file from the current time to the millisecond, picks the encoder
 * from scIF.EXT_NOW, writes into scIF.SAVE_PATH and records the capture with LogMgr.CaptureLog.
 * moveImage2Folder later moves the image files with the seven known extensions out of
 * scIF.SAVE_PATH into the numbered subfolder scIF.FOLDER_NAME and then advances that number. Save
 * and move failures are reported with a message box and a system log line instead of being thrown.
 */
using System;
using System.Windows;
using SnapCapture.Properties;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;
using CommonFunction;
using System.IO;
using System.Reflection;

namespace CommonFunction
{
    class PrintScreenFunction
    {
        /// <summary>
        /// Mirrors the Win32 RECT of four 32-bit integers; the field order left, top, right, bottom
        /// must stay as it is for GetWindowRect to fill it correctly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 4)]
        private struct RECT
        {
            public Int32 left;
            public Int32 top;
            public Int32 right;
            public Int32 bottom;
        }

        /// <summary>
        /// Fills rect with the window's outer bounds in screen coordinates, frame and title bar
        /// included.
        /// </summary>
        [DllImport("User32.Dll")]
        private static extern Int32 GetWindowRect(IntPtr hWnd, out RECT rect);

        [DllImport("user32.dll")]
        private static extern IntPtr GetForegroundWindow();

        public void psFuncInit()
        {
        }

        /// <summary>
        /// Only the primary screen is captured; its bounds start at 0,0, so copying from that
        /// origin into the bitmap's 0,0 takes the whole screen.
        /// </summary>
        public void printScreenAllDisp()
        {
            Bitmap bmp = new Bitmap(
                    Screen.PrimaryScreen.Bounds.Width,
                    Screen.PrimaryScreen.Bounds.Height
                );
            Graphics g = Graphics.FromImage(bmp);
            g.CopyFromScreen(
                    new Point(0, 0),
                    new Point(0, 0),
                    bmp.Size
                );
            g.Dispose();

            SaveImage(bmp);

            bmp.Dispose();
        }

        public void PrintScreenActiveWindow()
        {
            RECT windowRect;
            GetWindowRect(GetForegroundWindow(), out windowRect);
            // Width and height are edge differences: a window from left 100 to right 900 and top
            // 50 to bottom 650 gives an 800 by 600 image taken from screen point 100,50.
            Rectangle rect = new Rectangle(
            windowRect.left, windowRect.top,
            windowRect.right - windowRect.left, windowRect.bottom - windowRect.top
            );

            Bitmap bmp = new Bitmap(rect.Width, rect.Height, PixelFormat.Format32bppArgb);
            Graphics g = Graphics.FromImage(bmp);
            // Copies from the window's screen position into the bitmap's top-left corner, so only
            // the window's area lands in the image.
            g.CopyFromScreen(
                    rect.X, rect.Y,
                    0, 0,
                    rect.Size,
                    CopyPixelOperation.SourceCopy
                );
            g.Dispose();

            SaveImage(bmp);

            bmp.Dispose();
        }

        /// <summary>
        /// Disposes the bitmap it is given once the save succeeds; the callers dispose it again
        /// afterwards, which Dispose allows.
        /// </summary>
        private void SaveImage(Bitmap bmp)
        {
            try
            {
                ImageFormat iFormat = ImageFormat.Jpeg;
                DateTime nowTime = DateTime.Now;
                // The parts are zero-padded and end in milliseconds, so each capture gets its own
                // name, such as "20240111010509123".
                scIF.FILE_NAME = (
                    nowTime.Year.ToString()
                    + nowTime.Month.ToString("00")
                    + nowTime.Day.ToString("00")
                    + nowTime.Hour.ToString("00")
                    + nowTime.Minute.ToString("00")
                    + nowTime.Second.ToString("00")
                    + nowTime.Millisecond.ToString("000")
                    );
                // A known extension keeps its value; null or anything else falls to default and is
                // rewritten to jpg, so later captures also use jpg until EXT_NOW is set again.
                switch (scIF.EXT_NOW)
                {
                    case Ext.jpg:
                        scIF.EXT_NOW = Ext.jpg;
                        iFormat = ImageFormat.Jpeg;
                        break;
                    case Ext.png:
                        scIF.EXT_NOW = Ext.png;
                        iFormat = ImageFormat.Png;
                        break;
                    case Ext.bmp:
                        scIF.EXT_NOW = Ext.bmp;
                        iFormat = ImageFormat.Bmp;
                        break;
                    case Ext.gif:
                        scIF.EXT_NOW = Ext.gif;
                        iFormat = ImageFormat.Gif;
                        break;
                    case Ext.tiff:
                        scIF.EXT_NOW = Ext.tiff;
                        iFormat = ImageFormat.Tiff;
                        break;
                    case Ext.ico:
                        scIF.EXT_NOW = Ext.ico;
                        iFormat = ImageFormat.Icon;
                        break;
                    case Ext.emf:
                        scIF.EXT_NOW = Ext.emf;
                        iFormat = ImageFormat.Emf;
                        break;
                    default:
                        scIF.EXT_NOW = Ext.jpg;
                        iFormat = ImageFormat.Jpeg;
                        break;
                }
                // The extension is appended only after the switch, so the name carries the
                // extension that was actually used.
                scIF.FILE_NAME = scIF.FILE_NAME + "." + scIF.EXT_NOW;
                // Creates the save folder when missing; as a side effect that folder becomes
                // scIF.MOVE_PATH.
                CmnFunc.CheckDirectory(scIF.SAVE_PATH);
                if (scIF.EXT_NOW == Ext.ico)
                {
                    // GDI+ has no icon encoder, so the icon file is written here around the image as
                    // PNG; a size of 256 pixels or more is 0 in its size bytes.
                    using (MemoryStream png = new MemoryStream())
                    using (BinaryWriter icon = new BinaryWriter(File.Create(CmnFunc.CheckBackSlash(scIF.SAVE_PATH) + scIF.FILE_NAME)))
                    {
                        // The PNG is encoded into memory first because its byte length must be
                        // written into the directory entry ahead of the image data.
                        bmp.Save(png, ImageFormat.Png);
                        // Header: reserved, type 1 (icon), one image.
                        icon.Write((short)0); icon.Write((short)1); icon.Write((short)1);
                        // Entry: width, height, no palette, 1 plane, 32 bits, PNG length, offset 22.
                        icon.Write((byte)(bmp.Width < 256 ? bmp.Width : 0));
                        icon.Write((byte)(bmp.Height < 256 ? bmp.Height : 0));
                        // The first short fills two bytes, the palette count and a reserved byte,
                        // both zero.
                        icon.Write((short)0); icon.Write((short)1); icon.Write((short)32);
                        // The offset 22 is the 6-byte header plus the single 16-byte directory
                        // entry, so the PNG data starts right after them.
                        icon.Write((int)png.Length); icon.Write(22);
                        png.WriteTo(icon.BaseStream);
                    }
                }
                else
                {
                    bmp.Save(CmnFunc.CheckBackSlash(scIF.SAVE_PATH) + scIF.FILE_NAME, iFormat);
                }
                // Logs only after the file was written, using the FILE_NAME set above.
                LogMgr.CaptureLog();
                bmp.Dispose();
            }
            catch (Exception)
            {
                // The error stays inside this method, so the capture methods carry on and dispose
                // the bitmap.
                MessageBox.Show(
                    "画像の保存を失敗しました",
                    Resources.ErrorCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
                LogMgr.SystemLog("画像保存失敗", MethodBase.GetCurrentMethod().Name);
            }
        }

        /// <summary>
        /// Any error, such as a file of the same name already in the destination, stops the move
        /// part way: files already moved stay in the subfolder and FOLDER_NAME is not advanced.
        /// </summary>
        public void moveImage2Folder()
        {
            try
            {
                string[] filePaths;
                string destPath, fileName;
                string extPt = "";
                bool upperCase = false;
                destPath = CmnFunc.CheckBackSlash(scIF.SAVE_PATH);
                // For example SAVE_PATH C:\Shots and FOLDER_NAME 007 give C:\Shots\007\.
                destPath = destPath + scIF.FOLDER_NAME + Path.DirectorySeparatorChar;
                CmnFunc.CheckDirectory(destPath);

                // The loop runs lower-case extensions 0..6, then resets i and runs upper-case
                // 0..6, although Windows matching ignores case anyway.
                for (int i = 0; i <= scItem.ExtNum; i++)
                {
                    if (!upperCase)
                    {
                        extPt = scItem.ExtS[i];
                        if (i == scItem.ExtNum)
                        {
                            i = -1;
                            upperCase = true;
                        } 
                    }
                    else if (upperCase)
                    {
                        extPt = scItem.ExtL[i];
                    }
                    // Only files directly in SAVE_PATH match, not those inside subfolders such as
                    // earlier numbered ones.
                    filePaths = Directory.GetFiles(scIF.SAVE_PATH, "*." + extPt);
                    for (int j = 0; filePaths.Length > j; j++)
                    {
                        fileName = Path.GetFileName(filePaths[j]);
                        File.Move(filePaths[j], destPath + fileName);
                    }
                }
                // 007 parses to 7 and becomes 008; 999 becomes 1000, since D3 sets only the
                // minimum width; a name that is not a number throws here after all files were
                // moved.
                int n = int.Parse(scIF.FOLDER_NAME);
                n++;
                scIF.FOLDER_NAME = String.Format("{0:D3}", n);
            }
            catch (Exception)
            {
                MessageBox.Show(
                    "画像の移動を失敗しました",
                    Resources.ErrorCaption,
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error
                    );
                LogMgr.SystemLog("画像移動失敗", MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
