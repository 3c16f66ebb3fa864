// Stand-in for KeyboardMouseHooks.KeyboardHook, a Windows system-wide keyboard hook that this
// machine lacks. It raises OnKeyDown for the keys pressed in this program's own windows, seen
// through an Application message filter that Start adds and Stop removes.
using System.Windows.Forms;

namespace KeyboardMouseHooks
{
    public class KeyboardHook : IMessageFilter
    {
        public delegate void OnKeyDownHandler(Keys key);

        public event OnKeyDownHandler OnKeyDown;

        // The modifier keys held, followed through their own key-down and key-up messages.
        private Keys modifiers;

        public void Start()
        {
            Application.AddMessageFilter(this);
        }

        public void Stop()
        {
            Application.RemoveMessageFilter(this);
        }

        public bool PreFilterMessage(ref Message m)
        {
            Keys key = (Keys)(int)m.WParam & Keys.KeyCode;
            Keys modifier = key == Keys.ControlKey ? Keys.Control
                : key == Keys.ShiftKey ? Keys.Shift
                : key == Keys.Menu ? Keys.Alt
                : Keys.None;
            if (m.Msg == 0x101 || m.Msg == 0x105) // WM_KEYUP, WM_SYSKEYUP
            {
                modifiers &= ~modifier;
            }
            else if (m.Msg == 0x100 || m.Msg == 0x104) // WM_KEYDOWN, WM_SYSKEYDOWN
            {
                modifiers |= modifier;
                if (OnKeyDown != null)
                {
                    OnKeyDown(key | modifiers);
                }
            }
            return false;
        }
    }
}
