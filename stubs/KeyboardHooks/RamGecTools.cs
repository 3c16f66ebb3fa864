// Stand-in for RamGecTools.KeyboardHook, a Windows system-wide keyboard hook that this machine
// lacks. It raises KeyDown and KeyUp for the keys pressed in this program's own windows, seen
// through an Application message filter that Install adds and Uninstall removes.
using System.Windows.Forms;

namespace RamGecTools
{
    public class KeyboardHook : IMessageFilter
    {
        public delegate void KeyboardHookCallback(VKeys key);

        public event KeyboardHookCallback KeyDown;
        public event KeyboardHookCallback KeyUp;

        // Windows virtual-key codes of the keys that SnapCapture looks at.
        public enum VKeys
        {
            SNAPSHOT = 0x2C,
            KEY_M = 0x4D,
            LSHIFT = 0xA0,
            LCONTROL = 0xA2,
            LMENU = 0xA4,
        }

        public void Install()
        {
            Application.AddMessageFilter(this);
        }

        public void Uninstall()
        {
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            KeyboardHookCallback handler;
            switch (m.Msg)
            {
                case 0x100: case 0x104: handler = KeyDown; break; // WM_KEYDOWN, WM_SYSKEYDOWN
                case 0x101: case 0x105: handler = KeyUp; break;   // WM_KEYUP, WM_SYSKEYUP
                default: return false;
            }
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            if (handler != null)
            {
                handler(key == Keys.ControlKey ? VKeys.LCONTROL
                    : key == Keys.ShiftKey ? VKeys.LSHIFT
                    : key == Keys.Menu ? VKeys.LMENU
                    : (VKeys)key);
            }
            return false;
        }
    }
}
