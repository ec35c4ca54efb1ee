using System;
using System.Text;

namespace CommonLibrary
{
    /// <summary>
    /// Identifies this machine for the licence checks.
    /// </summary>
    public static class MachineFingerPrint
    {
        /// <summary>
        /// MD5 of the machine name, the processor count, the operating system and its 64-bit flag.
        /// </summary>
        public static string Value()
        {
            StringBuilder sb = new StringBuilder();
            sb.Append(Environment.MachineName).Append('|');
            sb.Append(Environment.ProcessorCount).Append('|');
            sb.Append(Environment.OSVersion.VersionString).Append('|');
            sb.Append(Environment.Is64BitOperatingSystem);
            return new MD5Password().getMd5Hash(sb.ToString());
        }
    }
}
