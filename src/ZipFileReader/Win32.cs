/*
 * Declares the shell32 SHGetFileInfo import and the SHFILEINFO struct it fills. The struct's
 * sequential layout and fixed string sizes must match the native structure for marshaling to work.
 */
using System.Runtime.InteropServices;

namespace ZipFileReader
{
    class Win32
    {
        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo", CharSet = CharSet.Auto)]
        public static extern System.IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes,
          ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Auto)]
    struct SHFILEINFO
    {
        public System.IntPtr hIcon;
        public int iIcon;
        public uint dwAttributes;
        /// <summary>
        /// The ByValTStr sizes give fixed inline character buffers, 260 and 80 characters long,
        /// which must match the native struct.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string szDisplayName;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 80)]
        public string szTypeName;
    }
}
