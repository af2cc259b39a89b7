using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CynoTro.Utilities.Win32API
{
    public static class User32
    {
        /// <summary>
        /// The GetAsyncKeyState function determines whether a key is up or down at the time the function is called, and whether the key was pressed after a previous call to GetAsyncKeyState.
        /// </summary>
        public static Int16 GetAsyncKeyState(int vKey)
        {
            if (Environment.OSVersion.Platform == PlatformID.Win32NT)
                return NativeGetAsyncKeyState(vKey);
            // Off Windows there is no user32: the modifier keys are read from Windows Forms, other keys read as up.
            Keys m = vKey == (int)Keys.ShiftKey ? Keys.Shift : vKey == (int)Keys.ControlKey ? Keys.Control : vKey == (int)Keys.Menu ? Keys.Alt : Keys.None;
            return m != Keys.None && (Control.ModifierKeys & m) == m ? Int16.MinValue : (Int16)0;
        }

        [DllImport("user32.dll", EntryPoint = "GetAsyncKeyState")]
        private static extern Int16 NativeGetAsyncKeyState(int vKey);

        /// <summary>
        /// This overload takes the Keys enum, which marshals as an int virtual-key code. A negative
        /// result means the most significant bit is set, which indicates the key is currently down.
        /// </summary>
        public static Int16 GetAsyncKeyState(Keys vKey)
        {
            return GetAsyncKeyState((int)vKey);
        }

        /// <summary>
        /// The GetDesktopWindow function returns a handle to the desktop window. The desktop window covers the entire screen. The desktop window is the area on top of which other windows are painted.
        /// </summary>
        [DllImport("user32.dll")]
        public static extern IntPtr GetDesktopWindow();
    }
}
