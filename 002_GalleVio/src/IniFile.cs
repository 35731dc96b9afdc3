/*
 * Reads and writes keys in INI files through the Windows kernel32 profile functions, with the file
 * path given on each call. Each read returns whatever text the call placed in its StringBuilder.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace GalleVio
{
    public class IniFile
    {

        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key, string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, StringBuilder retVal, int size, string filePath);

        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern bool WritePrivateProfileSection(string lpAppName, string lpString, string lpFileName);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        private static extern uint GetPrivateProfileSection(string lpAppName, IntPtr lpReturnedString, uint nSize, string lpFileName);


        public void IniWriteValue(string section, string key, string iValue, string path)
        {

            // The Win32 result is not checked, so the caller gets no sign of whether the write
            // succeeded.
            WritePrivateProfileString(section, key, iValue, path);
        }

        public string IniReadValue(string section, string key, string path)
        {
            // Values are read into 255 characters, so longer values come back cut to fit, and a
            // missing key yields the default passed here.
            StringBuilder temp = new StringBuilder(255);
            int i = GetPrivateProfileString(section, key, "", temp, 255, path);
            return temp.ToString();
        }

        public string IniReadValue(string section, string key, string path, int length)
        {
            // Same read with a capacity the caller chooses, for values that would not fit in 255
            // characters.
            StringBuilder temp = new StringBuilder(length);
            int i = GetPrivateProfileString(section, key, "", temp, length, path);
            return temp.ToString();
        }
        public bool IniWriteItems(string iniFile, string section, string items)
        {
            return false;
        }

        public string[] IniGetAllItems(string iniFile, string section)
        {
            return new string[0];
        }

    }
}
