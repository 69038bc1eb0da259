// Stand-in for SyneRio.Win32Wrapper, the wrapper of kernel32's GlobalLock and GlobalUnlock.
// The memory it is handed never moves, so locking gives the handle itself as the pointer.
using System;

namespace SyneRio.Win32Wrapper
{
    public static class Win32
    {
        public static IntPtr GlobalLock(IntPtr hMem)
        {
            return hMem;
        }

        public static bool GlobalUnlock(IntPtr hMem)
        {
            return true;
        }
    }
}
