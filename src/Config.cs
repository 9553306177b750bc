/*
 * Process-wide static settings shared by the whole program. Program sets language from the
 * registry, and TextWord.Draw reads Difficult and AllIn on every paint. The class also holds a run
 * counter, a byte-to-hex helper and a query for a drive's volume serial number through kernel32.
 */
using System;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;

namespace TextMemoTool
{
    public class Config
    {
        /// <summary>
        /// When true, TextWord.Draw shows the text of every word, even words whose Visible is
        /// false.
        /// </summary>
        public static bool AllIn = false;
        private static bool difficult = false;
        private static bool hideSentence = false;
        private static bool hideLine = false;
        private static int Runtimes = 0;
        public static bool isLicensed = false;

        public static string language = "de";

        public static bool HideSentence
        {
            get { return hideSentence; }
            set { hideSentence = value; }
        }

        public static bool HideLine
        {
            get { return hideLine; }
            set { hideLine = value; }
        }

        public static bool Difficult
        {
            get
            {
                return difficult;
            }
            set { difficult = value; }
        }

        [DllImport("kernel32.dll")]
        private static extern long GetVolumeInformation(string PathName, StringBuilder VolumeNameBuffer, UInt32 VolumeNameSize, ref UInt32 VolumeSerialNumber, ref UInt32 MaximumComponentLength, ref UInt32 FileSystemFlags, StringBuilder FileSystemNameBuffer, UInt32 FileSystemNameSize);

        public static void setRuntimes(int tr)
        {
            Runtimes = tr;
        }

        /// <summary>
        /// Writes each byte as two uppercase hex digits in order, so {0x0A, 0xFF} gives "0AFF". An
        /// empty array gives an empty string, and a null array throws at the Length access.
        /// </summary>
        public static string byteArrayToString(byte[] arrInput)
        {
            int i;
            StringBuilder sOutput = new StringBuilder(arrInput.Length);
            for (i = 0; i < arrInput.Length; i++)
            {
                sOutput.Append(arrInput[i].ToString("X2"));
            }
            return sOutput.ToString();
        }
        public static int getRuntimes()
        {
            return Runtimes;
        }

        /// <summary>
        /// Expects a bare drive letter such as "C" and returns the serial as decimal text of the
        /// unsigned 32-bit value.
        /// </summary>
        public static string GetVolumeSerial(string strDriveLetter)
        {
            uint serNum = 0;
            uint maxCompLen = 0;
            StringBuilder VolLabel = new StringBuilder(256); // Label
            UInt32 VolFlags = new UInt32();
            StringBuilder FSName = new StringBuilder(256); // File System Name
            // GetVolumeInformation wants a root path, so "C" becomes "C:\".
            strDriveLetter += ":\\"; // fix up the passed-in drive letter for the API call
            long Ret = GetVolumeInformation(strDriveLetter, VolLabel, (UInt32)VolLabel.Capacity, ref serNum, ref maxCompLen, ref VolFlags, FSName, (UInt32)FSName.Capacity);
            // serNum starts at 0, so "0" comes back if the call leaves it unset.
            return Convert.ToString(serNum);
        }

    }
}
