using System.Runtime.InteropServices;

namespace ZipFileReader
{
    class Win32
    {
        [DllImport("shell32.dll", EntryPoint = "SHGetFileInfo")]
        public static extern System.IntPtr SHGetFileInfo(string pszPath, uint dwFileAttributes,
          ref SHFILEINFO psfi, uint cbSizeFileInfo, uint uFlags);
    }

}
