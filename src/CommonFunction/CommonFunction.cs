/*
 * Provides the shared plumbing for the capture tool: CSV-style log writing, path constants and
 * extension tables, the static state that capture, move and settings code pass to each other,
 * directory and file helpers, and an online version check. Log calls go through MakeLogFile, which
 * first ensures the log folder via CmnFunc.CheckDirectory, writes a header row only when the file
 * is new, then appends one timestamped line in Shift-JIS. CheckDirectory also stores every
 * directory it confirms in scIF.MOVE_PATH, so that field holds whichever folder was checked last,
 * including the log folder. Relative paths resolve against the process's current directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing.Imaging;
using System.Xml.Serialization;
using System.Xml;
using SnapCapture.Properties;

namespace CommonFunction
{
    /// <summary>
    /// Static helpers that append lines to the system and capture logs; write failures are
    /// swallowed, so logging does not raise to callers.
    /// </summary>
    public class LogMgr
    {
        /// <summary>
        /// Selects which header row MakeLogFile writes when it creates a new log file.
        /// </summary>
        enum logFlg
        {
            sysLog,
            opeLog,
            captLog,
        };

        public static void SystemLog(string msg)
        {
            MakeLogFile(
                LogMgr.logFlg.sysLog,
                scItem.sysLogFile,
                msg
                );
        }

        /// <summary>
        /// Puts the method name before the message, giving a line shaped like yyyy/MM/dd
        /// HH:mm:ss,Run,msg under the three-column header.
        /// </summary>
        public static void SystemLog(string msg, string method)
        {
            MakeLogFile(
                LogMgr.logFlg.sysLog,
                scItem.sysLogFile,
                method + "," + msg
                );
        }
        /// <summary>
        /// Reads scIF.SAVE_PATH and scIF.FILE_NAME, so it must run after a save has set FILE_NAME
        /// to the new file's name with extension.
        /// </summary>
        public static void CaptureLog()
        {
            MakeLogFile(
                LogMgr.logFlg.captLog,
                scItem.captLogFile,
                scIF.SAVE_PATH + "," + scIF.FILE_NAME
                );
        }

        /// <summary>
        /// The folder created here is always scItem.relativeLog, so any log file passed in must sit
        /// under that folder.
        /// </summary>
        private static void MakeLogFile(logFlg lFlg, string fileName, string Msg)
        {
            try
            {
                DateTime nowTime = DateTime.Now;

                StreamWriter sw = null;
                // Besides creating the log folder when missing, this call overwrites
                // scIF.MOVE_PATH with the log folder.
                CmnFunc.CheckDirectory(scItem.relativeLog);
                string logString = "";
                // The header is built only while the file does not exist yet, so it appears once,
                // as the first line of each log.
                if (!File.Exists(fileName))
                {
                    switch (lFlg)
                    {
                        case logFlg.sysLog:
                            logString +=
                                "実行日時"
                                + "," + "関数名"
                                + "," + "ログ内容"
                                + "\r\n";
                            break;
                        case logFlg.opeLog:
                            // The operation log gets a blank first line instead of column names.
                            logString +=
                                "\r\n";
                            break;
                        case logFlg.captLog:
                            logString +=
                                "実行日時"
                                + "," + "出力先フォルダ"
                                + "," + "画像ファイル名"
                                + "\r\n";
                            break;
                        default:
                            break;
                    }
                }

                // The header, when present, already ends in a line break, so header and entry go
                // out in one WriteLine.
                logString = logString
                    + nowTime.ToString("yyyy/MM/dd HH:mm:ss")
                    + "," + Msg;

                try
                {
                    // Opened in append mode, creating the file when missing, with Shift-JIS text
                    // for the Japanese header and messages.
                    sw = new StreamWriter(fileName, true, Encoding.GetEncoding("Shift-JIS"));
                    sw.WriteLine(logString);
                }
                catch
                {
                }
                finally
                {
                    // sw stays null when the constructor threw, so only a writer that was actually
                    // opened is closed.
                    if (sw != null)
                    {
                        sw.Close();
                    }
                }
            }
            catch
            {
            }
        }
    }

    public class scItem
    {
        //初期値
        public const string firstDrive = "C:\\";
        public const string firstAppPath = "C:\\SnapCapture\\";
        public const string firstWorkSpace = "C:\\SnapCapture\\WorkSpace\\";

        //Data
        public const string relativeAppPath = "Data\\";
        /// <summary>
        /// MakeLogFile creates this folder, so it must stay the parent of the three log file paths
        /// below.
        /// </summary>
        public const string relativeLog = "Data\\Log\\";
        public const string relativeXml = "Data\\Xml\\";
        public const string relativeBackup = "Data\\Backup\\";
        public const string sysLogFile = "Data\\Log\\system.log";
        public const string opeLogFile = "Data\\Log\\operation.log";
        public const string captLogFile = "Data\\Log\\caputure.log";
        public const string sysCsvFile = "Data\\Log\\system.csv";
        public const string opeCsvFile = "Data\\Log\\operation.csv";
        public const string captCsvFile = "Data\\Log\\caputure.csv";
        /// <summary>
        /// Sits under relativeXml, which the main form creates before reading or writing this file.
        /// </summary>
        public const string propertyFile = "Data\\Xml\\property.xml";

        //URL
        public const string RallaRio = "http://snap-tools.example";
        public const string OfficialSite = "http://snap-tools.example/app/SnapCapture";
        public const string UpdateUrl = "http://snap-tools.example/app/SnapCapture";
        public const string OfficialMail = "mailto:info@snap-tools.example";
        /// <summary>
        /// Highest key in ExtS and ExtL, not their count: both hold seven entries, keys 0 to 6, and
        /// moveImage2Folder loops with i &lt;= ExtNum.
        /// </summary>
        public const int ExtNum = 6;

        /// <summary>
        /// Lower-case extensions by index, in the same order as the upper-case table ExtL.
        /// </summary>
        public static Dictionary<int, string> ExtS = new Dictionary<int, string>()
            {
                {0, "jpg"},
                {1, "png"},
                {2, "bmp"},
                {3, "gif"},
                {4, "tiff"},
                {5, "ico"},
                {6, "emf"}
            };
        public static Dictionary<int, string> ExtL = new Dictionary<int, string>()
            {
                {0, "JPG"},
                {1, "PNG"},
                {2, "BMP"},
                {3, "GIF"},
                {4, "TIFF"},
                {5, "ICO"},
                {6, "EMF"}
            };
    }

    /// <summary>
    /// Static fields through which capture, move, logging and settings code pass values; none of
    /// them is guarded by a lock.
    /// </summary>
    public static class scIF
    {
        /// <summary>
        /// Folder that captures are saved into and that moveImage2Folder collects image files from.
        /// </summary>
        public static string SAVE_PATH;
        /// <summary>
        /// Overwritten with the separator-terminated path by every successful
        /// CmnFunc.CheckDirectory call, so it holds the last folder checked.
        /// </summary>
        public static string MOVE_PATH;
        /// <summary>
        /// Name of the subfolder the next move fills; moveImage2Folder parses it as an integer and
        /// stores the next number with at least three digits.
        /// </summary>
        public static string FOLDER_NAME;
        /// <summary>
        /// Name plus extension of the most recent capture, written by SaveImage and read by
        /// LogMgr.CaptureLog.
        /// </summary>
        public static string FILE_NAME;
        /// <summary>
        /// Lower-case extension chosen for captures; SaveImage replaces any value it does not know
        /// with jpg.
        /// </summary>
        public static string EXT_NOW;
        /// <summary>
        /// Gates the PrintScreen and Ctrl+M keys in the main form's hook handler; the start/stop
        /// button flips it.
        /// </summary>
        public static bool flgStartStop;
        /// <summary>
        /// Public backing field for GroupExt, so it can also be read or replaced directly.
        /// </summary>
        public static string[] _groupExt;

        public static string[] GroupExt
        {
            get { return _groupExt; }
            set { _groupExt = value; }
        }
    }

    /// <summary>
    /// The lower-case constants are the case labels SaveImage matches scIF.EXT_NOW against.
    /// </summary>
    public class Ext
    {
        public const string jpg = "jpg";
        public const string png = "png";
        public const string bmp = "bmp";
        public const string gif = "gif";
        public const string tiff = "tiff";
        public const string ico = "ico";
        public const string emf = "emf";

        public const string JPG = "JPG";
        public const string PNG = "PNG";
        public const string BMP = "BMP";
        public const string GIF = "GIF";
        public const string TIFF = "TIFF";
        public const string ICO = "ICO";
        public const string EMF = "EMF";
    }

    public static class CmnFunc
    {
        /// <summary>
        /// Returns true only when the folder exists once the method ends, creating it when missing
        /// and then storing the separator-terminated path in scIF.MOVE_PATH.
        /// </summary>
        public static bool CheckDirectory(String dirPath)
        {
            try
            {
                DirectoryInfo dir = new DirectoryInfo(dirPath);
                // A trailing separator is added so MOVE_PATH can be joined directly with a file
                // name.
                if (!dirPath.EndsWith(Path.DirectorySeparatorChar.ToString()))
                {
                    dirPath = dirPath + Path.DirectorySeparatorChar;
                }
                if (!Directory.Exists(dirPath))
                {
                    dir.Create();
                }
                // The second check turns a folder that still does not exist into false rather than
                // relying on Create alone.
                if (!Directory.Exists(dirPath))
                {
                    return false;
                }
                else
                {
                    scIF.MOVE_PATH = dirPath;
                    return true;
                }
            }
            catch
            {
                // On any exception, such as a null path or an illegal character, the default
                // workspace C:\SnapCapture\WorkSpace\ is created when dirPath does not exist, and
                // false is returned; for a null path Directory.Exists gives false, so the
                // workspace is created.
                DirectoryInfo dir = new DirectoryInfo(scItem.firstWorkSpace);
                if (!Directory.Exists(dirPath))
                {
                    dir.Create();
                }
                return false;
            }
        }

        /// <summary>
        /// Returns true only for a file that already existed; a missing file is created empty and
        /// false is returned, the same result as a failure.
        /// </summary>
        public static bool CheckFile(String filePath)
        {
            try
            {
                FileInfo file = new FileInfo(filePath);
                if (!File.Exists(filePath))
                {
                    // FileInfo.Create returns an open stream; it is closed so the new file is not
                    // left locked.
                    file.Create().Close();
                    return false;
                }
                else
                {
                    return true;
                }
            }
            catch
            {
                return false;
            }

        }


        //フォルダのパスの最後に「￥」が付いてない時にファイル作成不能になるため追加
        public static String CheckBackSlash(String filePath)
        {
            // For example C:\Shots becomes C:\Shots\, while a path already ending in the separator
            // comes back unchanged; a null path throws.
            if (!filePath.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                filePath += Path.DirectorySeparatorChar;
            }
            return filePath;
        }

        /// <summary>
        /// Compares the text returned by UpdateUrl, less surrounding whitespace such as a trailing
        /// newline, with the product version; any difference is reported as an update.
        /// </summary>
        public static void SystemUpdate()
        {
            try
            {
                // This only tells whether some network interface is up, not whether the update
                // server answers; with none up the result is logged and the method returns without
                // a message box.
                if (NetworkInterface.GetIsNetworkAvailable())
                {
                    LogMgr.SystemLog("ネットワーク接続中", MethodBase.GetCurrentMethod().Name);
                }
                else
                {
                    LogMgr.SystemLog("ネットワーク未接続", MethodBase.GetCurrentMethod().Name);
                    return;
                }

                string newestVersion;
                // Both using blocks dispose the stream and client even when reading throws.
                using (WebClient wc = new WebClient())
                using (Stream st = wc.OpenRead(scItem.UpdateUrl))
                {
                    // The response is decoded with code page 51932 (EUC-JP).
                    newestVersion = new StreamReader(st, Encoding.GetEncoding(51932)).ReadToEnd();
                    st.Close();
                    wc.Dispose();
                }

                // A response holding exactly the product version plus a trailing newline trims to
                // a match, so no update is reported; any other text, even an older version number,
                // reports an update.
                if (newestVersion.Trim() != Application.ProductVersion)
                {
                    MessageBox.Show("アップデートがあります");
                    LogMgr.SystemLog("アップデートあり", MethodBase.GetCurrentMethod().Name);
                }
                else
                {
                    MessageBox.Show("アップデートがありません");
                    LogMgr.SystemLog("アップデートなし", MethodBase.GetCurrentMethod().Name);
                }
            }
            catch
            {
                // Any failure, from the download, the decoding or the message box, is only logged;
                // the user sees no message.
                LogMgr.SystemLog("アップデート失敗", MethodBase.GetCurrentMethod().Name);
            }
        }
    }
}
