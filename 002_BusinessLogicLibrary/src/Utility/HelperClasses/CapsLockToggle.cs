/*
 * Sends one press and one release of the Caps Lock key through the Win32 keybd_event call, so each
 * call to CapsLockOnOff flips the current Caps Lock state.
 */
using System;
using System.Runtime.InteropServices;

namespace BusinessLogic_Library.Utility.HelperClasses
{
    #region CAPSLOCK

    internal sealed class CapsLockToggle
    {

        [DllImport("user32.dll")]
        private static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, UIntPtr dwExtraInfo);



        private const int KEYEVENTF_KEYUP = 0x0002;
        private const byte VK_CAPITAL = 0x14;

        public static void CapsLockOnOff()
        {

            keybd_event(VK_CAPITAL, 0, 0, UIntPtr.Zero);
            // The key-up event must follow the key-down, or Windows treats the key as still held.
            keybd_event(VK_CAPITAL, 0, KEYEVENTF_KEYUP, UIntPtr.Zero);

        }


    }
    #endregion
}
