// Stand-in for the maker's utility library (namespace Process): no system-wide keyboard hook here; it catches
// the keys pressed in this program's own windows through a message filter.
using System.Windows.Forms;

namespace Process
{
    public static class KeyboardListener
    {
        public static event System.EventHandler s_KeyEventHandler;

        // Runs on the first use of the class, i.e. when the first handler is added (on the UI thread).
        static KeyboardListener()
        {
            Application.AddMessageFilter(new Filter());
        }

        public class UniversalKeyEventArgs : KeyEventArgs
        {
            public UniversalKeyEventArgs(Keys KeyData) : base(KeyData) { }
        }

        class Filter : IMessageFilter
        {
            const int WM_KEYDOWN = 0x100, WM_SYSKEYDOWN = 0x104;

            public bool PreFilterMessage(ref Message Message)
            {
                if (Message.Msg == WM_KEYDOWN || Message.Msg == WM_SYSKEYDOWN)
                    s_KeyEventHandler?.Invoke(null, new UniversalKeyEventArgs((Keys)(int)Message.WParam | Control.ModifierKeys));
                return false;
            }
        }
    }
}
