/*
 * Declares the user32 RegisterHotKey and UnregisterHotKey functions and a flags enum of modifier
 * keys. Callers OR KeyModifiers values into the modifiers argument, so Ctrl | Shift passes 6, and
 * they unregister with the same window handle and id.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Avatar
{
    class HotKeyHelper
    {
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(
            IntPtr hWnd,    //主窗口句柄
            int id,         //自定义热键ID
            int modifiers,  //组合按键值之和
            Keys vk         //触发热键
         );

        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);

        //组合按键的值
        //热键值，例如要定义Ctrl+D，就将 KeyModifiers.None 改为KeyModifiers.Ctrl ,Keys 改为Keys.D
        [Flags]
        public enum KeyModifiers
        {
            None = 0,
            Alt = 0x0001,
            Ctrl = 0x0002,
            Shift = 0x0004,
            Windows = 0x0008
        }
    }
}
