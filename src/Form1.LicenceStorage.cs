/*
 * Gives Form1 its own static copy of the settings that PitcherLicenceForm uses to encrypt the
 * licence key and store it in a registry value. The values must stay identical in both classes, or
 * a key written through one cannot be decrypted through the other.
 */
using System.Windows.Forms;
using System.Management;
using System.Security.Cryptography;

using DevExpress.XtraCharts;

namespace LatencyPitcher
{
    public partial class Form1 : Form
    {
        private static string m_strLocalPassword = "LOCAL_PASSWORD_PLACEHOLDER";
        private static string m_strPassPhrase = "PASSPHRASE_PLACEHOLDER";
        private static string PitcherRegistryLocation = "PitcherLicenseMD5";             // License Key Stored here in Encrypted Format
        private static string m_strHashAlgorithm = "MD5";       // Can be "MD5"
        private static int m_strPasswordIterations = 2;           // Can be any number
        /// <summary>
        /// Its ASCII bytes become the CBC initialisation vector, so it has to stay exactly 16
        /// characters long.
        /// </summary>
        private static string m_strInitVector = "IV_PLACEHOLDER16";  // Must be 16 bytes
        private static int m_intKeySize = 256;                    // Can be 128, 192, or 256

        /// <summary>
        /// Public static flag. PitcherLicenceForm's exit button sets it back to false before that
        /// form closes.
        /// </summary>
        public static bool LicenseKeyFromPitcher = false;

        private delegate void SetProgressCallback(int percentCompleted);
        private delegate void SetRichEditContentCallback(string[] stringArray);
        private delegate void UpdateStatusWindowCallBack(string SWU_String);
    }
}
