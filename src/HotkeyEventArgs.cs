/*
 * Event data carrying the integer id of a triggered hotkey to handlers.
 */
using System;
using System.Windows.Forms;

namespace ZenvaRel
{
    public class HotkeyEventArgs : EventArgs
    {
        public int HotkeyId { get; }
        public HotkeyEventArgs(int id)
        {
            HotkeyId = id;
        }
    }
}
