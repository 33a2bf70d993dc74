/*
 * Declares the user32 constants, structures and signatures that MainForm and AgainClickFm call,
 * and holds no state. The hook and hotkey calls come in pairs: MainForm hooks and registers on
 * load, then unhooks and unregisters the same ids when it closes.
 */
using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Text;

namespace AgainClicker
{
    /// <summary>
    /// The user32 calls the program makes: the mouse hook, hotkeys, window lookups and clicks.
    /// </summary>
    public static class CWin32
    {
        /// <summary>
        /// Low-level mouse hook: MainForm installs it with thread id 0, so it sees left clicks in
        /// every process.
        /// </summary>
        public const int WH_MOUSE_LL = 14;
        public const int WM_LBUTTONDOWN = 0x0201;
        public const int WM_HOTKEY = 0x0312;
        /// <summary>
        /// Modifier bits that RegistHotKeys ORs together, e.g. Ctrl+Shift gives 2 | 4 = 6.
        /// </summary>
        public const int MOD_ALT = 1;
        public const int MOD_CONTROL = 2;
        public const int MOD_SHIFT = 4;
        /// <summary>
        /// With this flag GetAncestor yields the top-level window, under which clicks on child
        /// controls are filed.
        /// </summary>
        public const uint GA_ROOT = 2;
        public const uint MOUSEEVENTF_LEFTDOWN = 2;
        public const uint MOUSEEVENTF_LEFTUP = 4;

        /// <summary>
        /// Field order must stay Left, Top, Right, Bottom to match the native layout that
        /// GetWindowRect fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct MSLLHOOKSTRUCT
        {
            /// <summary>
            /// Screen coordinates of the click; Point's two ints match the native POINT layout.
            /// </summary>
            public Point pt;
            public uint mouseData;
            public uint flags;
            public uint time;
            public IntPtr dwExtraInfo;
        }

        public delegate IntPtr HookProc(int nCode, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll")]
        public static extern IntPtr SetWindowsHookEx(int idHook, HookProc lpfn, IntPtr hMod, uint dwThreadId);
        [DllImport("user32.dll")]
        public static extern IntPtr CallNextHookEx(IntPtr hhk, int nCode, IntPtr wParam, IntPtr lParam);
        [DllImport("user32.dll")]
        public static extern bool UnhookWindowsHookEx(IntPtr hhk);
        [DllImport("user32.dll")]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, int fsModifiers, int vk);
        [DllImport("user32.dll")]
        public static extern bool UnregisterHotKey(IntPtr hWnd, int id);
        [DllImport("user32.dll")]
        public static extern IntPtr GetForegroundWindow();
        [DllImport("user32.dll")]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern IntPtr WindowFromPoint(Point pt);
        [DllImport("user32.dll")]
        public static extern IntPtr GetAncestor(IntPtr hWnd, uint gaFlags);
        [DllImport("user32.dll")]
        public static extern IntPtr GetParent(IntPtr hWnd);
        [DllImport("user32.dll")]
        public static extern bool GetWindowRect(IntPtr hWnd, out RECT lpRect);
        /// <summary>
        /// Unicode so the StringBuilder gets wide characters; nMaxCount is its capacity, and longer
        /// text is cut off.
        /// </summary>
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetWindowText(IntPtr hWnd, StringBuilder lpString, int nMaxCount);
        [DllImport("user32.dll", CharSet = CharSet.Unicode)]
        public static extern int GetClassName(IntPtr hWnd, StringBuilder lpClassName, int nMaxCount);
        [DllImport("user32.dll")]
        public static extern uint GetWindowThreadProcessId(IntPtr hWnd, out uint lpdwProcessId);
        [DllImport("user32.dll")]
        public static extern bool IsWindow(IntPtr hWnd);
        /// <summary>
        /// With zero dx and dy and no move flag, the click lands at the current cursor position, so
        /// ClickAt sets Cursor.Position first.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern void mouse_event(uint dwFlags, uint dx, uint dy, uint dwData, UIntPtr dwExtraInfo);
    }
}
