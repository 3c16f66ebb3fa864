using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CommonFunction;
using SnapCapture;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace SnapCapture.Tests
{
    /// <summary>
    /// Each test runs in a fresh working folder with the main window as Main builds it.
    /// </summary>
    public abstract class WindowTest : IDisposable
    {
        // Application.ProductName and ProductVersion as the program reads them: under this runner,
        // Mono takes them from the calling assembly, the program's own.
        protected static readonly string Product = typeof(SnapCaptureForm).Assembly.GetCustomAttribute<AssemblyProductAttribute>().Product;
        protected static readonly string ProductVersion = typeof(SnapCaptureForm).Assembly
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>().InformationalVersion;

        protected readonly string Work;
        readonly List<SnapCaptureForm> forms = new List<SnapCaptureForm>();
        readonly List<string> unexpected = new List<string>();
        readonly Timer guard = new Timer { Interval = 3000 };
        readonly List<Timer> timers = new List<Timer>();

        protected WindowTest()
        {
            // Under the home folder, where the folder dialog's tree (rooted at Desktop) reaches.
            Work = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "snapcapture-test-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Work);
            Environment.CurrentDirectory = Work;
            scIF.flgStartStop = false;
            // A window left open blocks the test: close it and fail the test.
            guard.Tick += (s, e) =>
            {
                foreach (Form dialog in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                {
                    unexpected.Add(dialog.Text);
                    dialog.Close();
                }
            };
            guard.Start();
            scIF.SAVE_PATH = scIF.MOVE_PATH = scIF.FOLDER_NAME = scIF.FILE_NAME = scIF.EXT_NOW = null;
        }

        protected SnapCaptureForm Start()
        {
            var form = new SnapCaptureForm();
            forms.Add(form);
            form.Show();
            Application.DoEvents();
            return form;
        }

        protected static T Find<T>(Form form, string name) where T : Control
        {
            return (T)form.Controls.Find(name, true).Single();
        }

        protected static void Click(Form form, string name)
        {
            Find<Button>(form, name).PerformClick();
            Application.DoEvents();
        }

        protected static string Log(string file)
        {
            return File.Exists(file) ? File.ReadAllText(file, Encoding.GetEncoding("Shift-JIS")) : "";
        }

        /// <summary>Sends a key through the application's message filters, where the key hooks listen.</summary>
        protected static void Key(Form form, Keys key, bool up)
        {
            Message m = Message.Create(form.Handle, up ? 0x101 : 0x100, (IntPtr)(int)key, IntPtr.Zero);
            Application.FilterMessage(ref m);
            Application.DoEvents();
        }

        /// <summary>
        /// Runs act on the next modal window (dialog or message box) while the caller is blocked in it.
        /// </summary>
        protected void OnNextDialog(Action<Form> act)
        {
            var timer = new Timer { Interval = 200 };
            timers.Add(timer);
            timer.Tick += (s, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                timer.Stop();
                act(dialog);
            };
            timer.Start();
        }

        /// <summary>
        /// Closes the next message box, then runs next, and returns the box's text through the list.
        /// </summary>
        protected List<string> CloseNextMessage(Action next = null)
        {
            var texts = new List<string>();
            OnNextDialog(box =>
            {
                FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                texts.Add(text == null ? box.Text : (string)text.GetValue(box));
                box.Close();
                next?.Invoke();
            });
            return texts;
        }

        public void Dispose()
        {
            // Closing the main window ends the process, so the windows are hidden and their hooks taken out.
            foreach (var form in forms)
            {
                foreach (string hook in new[] { "KeyHook", "keyboardHook" })
                {
                    var filter = typeof(SnapCaptureForm).GetField(hook, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    Application.RemoveMessageFilter((IMessageFilter)filter);
                }
                form.Hide();
                Application.DoEvents();
            }
            Environment.CurrentDirectory = Path.GetTempPath();
            Directory.Delete(Work, true);
            guard.Dispose();
            timers.ForEach(timer => timer.Dispose());
            Assert.Empty(unexpected);
        }
    }
}
