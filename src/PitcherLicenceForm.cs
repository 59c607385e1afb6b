/*
 * Collects a licence key typed into four five-character boxes, checks it with
 * classLicense.ValidateKey each time a box fills, and saves it encrypted in the per-user
 * application registry. Each TextChanged handler upper-cases its box, rebuilds
 * UserEnteredLicenseKey from all four boxes, and enables Save only for a key that is currently
 * valid. SaveLicence_Click reads the decrypted stored key through GetLicenseKeyFromRegistry and
 * compares it with the entry, then writes the entry through SaveLicenseKeyToReg. Both paths go
 * through EncryptMD5 and DecryptMD5, which share the static pass phrase, salt, hash, iteration, IV
 * and key-size settings, so a stored value stays readable only while those settings are unchanged.
 */
using System;
using System.Text;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using PG.SerialKeyMaker.Utility.API;
using System.Security.Cryptography;
using System.IO;

namespace LatencyPitcher
{
    public partial class PitcherLicenceForm : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rebuilt as box1-box2-box3-box4 on every check and on save. A complete entry is therefore
        /// 23 characters: four groups of five joined by three hyphens.
        /// </summary>
        public string UserEnteredLicenseKey = "";
        public string Lic_Return_From_Get = "";

        /// <summary>
        /// Key string handed to every classLicense that the TextChanged handlers build. ValidateKey
        /// judges the entry against it.
        /// </summary>
        const string PitcherSerialNumberKey = "SERIAL_KEY_PLACEHOLDER";
        /// <summary>
        /// Replaced with a new classLicense on every validation, so nothing carries over from one
        /// check to the next.
        /// </summary>
        private PG.SerialKeyMaker.Utility.API.classLicense ActualSerialNumber;
        private PG.SerialKeyMaker.Utility.API.classLogging m_objLogObject;

        private const string cstr_LICENSE_KEY = "SERIAL_KEY_PLACEHOLDER";
        private const int MF_BYPOSITION = 0x400;

        /// <summary>
        /// The registry helpers pass this to EncryptMD5 and DecryptMD5 as the salt argument, so
        /// changing it leaves previously stored values undecryptable.
        /// </summary>
        private static string m_strLocalPassword = "LOCAL_PASSWORD_PLACEHOLDER";
        private static string m_strPassPhrase = "PASSPHRASE_PLACEHOLDER";
        /// <summary>
        /// Name of the value under Application.UserAppDataRegistry that holds the Base64
        /// ciphertext.
        /// </summary>
        private static string PitcherRegistryLocation = "PitcherLicenseMD5";             // License Key Stored here in Encrypted Format
        private static string m_strHashAlgorithm = "MD5";
        /// <summary>
        /// Iteration count for PasswordDeriveBytes. Encryption and decryption must use the same
        /// count, or they derive different keys.
        /// </summary>
        private static int m_strPasswordIterations = 2;
        /// <summary>
        /// Used as the CBC IV, so it must match RijndaelManaged's default 128-bit block, which is
        /// 16 bytes.
        /// </summary>
        private static string m_strInitVector = "IV_PLACEHOLDER16";  // Must be 16 bytes
        /// <summary>
        /// Key size in bits. It is divided by 8 to give the 32 bytes requested from
        /// PasswordDeriveBytes.
        /// </summary>
        private static int m_intKeySize = 256;

        public PitcherLicenceForm()
        {
            InitializeComponent();
        }

        private void LicenseLabel1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on every edit of box 1 and upper-cases the text. Only when the text reaches exactly
        /// five characters does it validate the whole four-part key. Any other length resets the
        /// status label to red and disables Save.
        /// </summary>
        private void PitcherLicenceTextBox1_TextChanged(object sender, EventArgs e)
        {

            // Box 1 already has CharacterCasing.Upper set, but this reassignment keeps its
            // handling the same as boxes 2 to 4, which do not have that setting.
            PitcherLicenceTextBox1.Text = PitcherLicenceTextBox1.Text.ToUpper();

            // Reassigning Text puts the caret back at the start, so it is moved to the end to let
            // typing continue normally.
            PitcherLicenceTextBox1.SelectionStart = PitcherLicenceTextBox1.Text.Length;

            if (PitcherLicenceTextBox1.Text.Length == 5)
            {
                // Uses whatever the other boxes hold right now. For example, ABCDE typed into an
                // otherwise empty form gives ABCDE--- and that string is validated as it is.
                UserEnteredLicenseKey = PitcherLicenceTextBox1.Text + "-" + PitcherLicenceTextBox2.Text + "-" + PitcherLicenceTextBox3.Text + "-" + PitcherLicenceTextBox4.Text;

                ActualSerialNumber = new classLicense(PitcherSerialNumberKey,m_objLogObject);

                // A valid key enables Save and moves focus to it. Otherwise focus moves to box 2
                // only while box 2 is still empty, so a user correcting a later box is not pulled
                // away.
                if (ActualSerialNumber.ValidateKey(UserEnteredLicenseKey).IsCurrentlyValid == true)
                {
                    NotValidYetLabel.Text = "(Entered Key Is Valid)";
                    NotValidYetLabel.ForeColor = Color.Green;
                    SaveLicence.Enabled = true;
                    SaveLicence.Focus();
                }
                else
                {
                    NotValidYetLabel.Text = "(Not A Valid Key Yet)";
                    NotValidYetLabel.ForeColor = Color.Red;
                    SaveLicence.Enabled = false;

                    if (PitcherLicenceTextBox2.Text.Length == 0)
                    {
                        PitcherLicenceTextBox2.Focus();
                    }
                }
            }
            else
            {
                NotValidYetLabel.Text = "(Not A Valid Key Yet)";
                NotValidYetLabel.ForeColor = Color.Red;
                SaveLicence.Enabled = false;
            }

        }

        /// <summary>
        /// Same flow as box 1, except that when a full key is invalid, focus moves to box 3 if box
        /// 3 is empty.
        /// </summary>
        private void PitcherLicenceTextBox2_TextChanged(object sender, EventArgs e)
        {
            PitcherLicenceTextBox2.Text = PitcherLicenceTextBox2.Text.ToUpper();

            PitcherLicenceTextBox2.SelectionStart = PitcherLicenceTextBox2.Text.Length;

            if (PitcherLicenceTextBox2.Text.Length == 5)
            {
                UserEnteredLicenseKey = PitcherLicenceTextBox1.Text + "-" + PitcherLicenceTextBox2.Text + "-" + PitcherLicenceTextBox3.Text + "-" + PitcherLicenceTextBox4.Text;

                ActualSerialNumber = new classLicense(PitcherSerialNumberKey,m_objLogObject);

                if (ActualSerialNumber.ValidateKey(UserEnteredLicenseKey).IsCurrentlyValid == true)
                {
                    NotValidYetLabel.Text = "(Entered Key Is Valid)";
                    NotValidYetLabel.ForeColor = Color.Green;
                    SaveLicence.Enabled = true;
                    SaveLicence.Focus();
                }
                else
                {
                    NotValidYetLabel.Text = "(Not A Valid Key Yet)";
                    NotValidYetLabel.ForeColor = Color.Red;
                    SaveLicence.Enabled = false;

                    if (PitcherLicenceTextBox3.Text.Length == 0)
                    {
                        PitcherLicenceTextBox3.Focus();
                    }
                }
            }
            else
            {
                NotValidYetLabel.Text = "(Not A Valid Key Yet)";
                NotValidYetLabel.ForeColor = Color.Red;
                SaveLicence.Enabled = false;
            }

        }

        /// <summary>
        /// Same flow as box 1, except that when a full key is invalid, focus moves to box 4 if box
        /// 4 is empty.
        /// </summary>
        private void PitcherLicenceTextBox3_TextChanged(object sender, EventArgs e)
        {
            PitcherLicenceTextBox3.Text = PitcherLicenceTextBox3.Text.ToUpper();

            PitcherLicenceTextBox3.SelectionStart = PitcherLicenceTextBox3.Text.Length;

            if (PitcherLicenceTextBox3.Text.Length == 5)
            {
                UserEnteredLicenseKey = PitcherLicenceTextBox1.Text + "-" + PitcherLicenceTextBox2.Text + "-" + PitcherLicenceTextBox3.Text + "-" + PitcherLicenceTextBox4.Text;

                ActualSerialNumber = new classLicense(PitcherSerialNumberKey,m_objLogObject);

                if (ActualSerialNumber.ValidateKey(UserEnteredLicenseKey).IsCurrentlyValid == true)
                {
                    NotValidYetLabel.Text = "(Entered Key Is Valid)";
                    NotValidYetLabel.ForeColor = Color.Green;
                    SaveLicence.Enabled = true;
                    SaveLicence.Focus();
                }
                else
                {
                    NotValidYetLabel.Text = "(Not A Valid Key Yet)";
                    NotValidYetLabel.ForeColor = Color.Red;
                    SaveLicence.Enabled = false;

                    if (PitcherLicenceTextBox4.Text.Length == 0)
                    {
                        PitcherLicenceTextBox4.Focus();
                    }
                }
            }
            else
            {
                NotValidYetLabel.Text = "(Not A Valid Key Yet)";
                NotValidYetLabel.ForeColor = Color.Red;
                SaveLicence.Enabled = false;
            }

        }

        /// <summary>
        /// When box 4 reaches five characters, this shows a diagnostic message box and focuses
        /// Save. It never validates the key or changes the status label.
        /// </summary>
        private void PitcherLicenceTextBox4_TextChanged(object sender, EventArgs e)
        {
            PitcherLicenceTextBox4.Text = PitcherLicenceTextBox4.Text.ToUpper();

            PitcherLicenceTextBox4.SelectionStart = PitcherLicenceTextBox4.Text.Length;

            if (PitcherLicenceTextBox4.Text.Length == 5)
            {
                MessageBox.Show("Diag 0116110844 - Accidental call for this routine.");
                SaveLicence.Focus();
            }          
        }

        /// <summary>
        /// If Form1 reports that the licence program was not called through it, the last entry of
        /// the window's system menu is removed. Otherwise the exit button is shown and enabled
        /// instead.
        /// </summary>
        private void PitcherLicenceForm_Load(object sender, EventArgs e)
        {
            if (LatencyPitcher.Form1.Lping_Called_License_Program_Flag() == false)
            {

                IntPtr hMenu = GetSystemMenu(this.Handle, false);
                int menuItemCount = GetMenuItemCount(hMenu);
                // MF_BYPOSITION makes RemoveMenu read the second argument as a zero-based
                // position. With 7 items, position 6 is removed, which is the last one.
                RemoveMenu(hMenu, menuItemCount - 1, MF_BYPOSITION);

            }
            else
            {
                PLISExitButton.Visible = true;
                PLISExitButton.Enabled = true;
            }
        }

        /// <summary>
        /// Saves the key rebuilt from the four boxes. If it equals the key already stored, the form
        /// stays open so another key can be entered.
        /// </summary>
        private void SaveLicence_Click(object sender, EventArgs e)
        {

            UserEnteredLicenseKey = PitcherLicenceTextBox1.Text + "-" + PitcherLicenceTextBox2.Text + "-" + PitcherLicenceTextBox3.Text + "-" + PitcherLicenceTextBox4.Text;

            // Returns an empty string when no value is stored and null when decryption fails.
            // Neither equals a typed entry, so the save goes ahead.
            string strRegKey = GetLicenseKeyFromRegistry(PitcherRegistryLocation);

            if (UserEnteredLicenseKey == strRegKey)
            {
                MessageBox.Show("License key is already in use.\nPlease enter a different license key.");
                return;
            }
            else
            {
                Boolean returnResult = SaveLicenseKeyToReg(UserEnteredLicenseKey);

                if (returnResult == false)
                {
                    MessageBox.Show("Could not save license key please try again.");
                    // Focus moves to box 1, but the Close call below still runs.
                    PitcherLicenceTextBox1.Focus();
                }
            }
            // Reached after both a successful and a failed save, so the form closes in either
            // case.
            this.Close();

        }

        /// <summary>
        /// The handler actually wired to box 4. Once box 4 holds five characters, it validates the
        /// complete key, and on failure it sends focus back to box 1. It has no branch for other
        /// lengths, so shortening box 4 leaves the status label and Save button as they were.
        /// </summary>
        private void PitcherLicenceTextBox4_TextChanged_1(object sender, EventArgs e)
        {

            PitcherLicenceTextBox4.Text = PitcherLicenceTextBox4.Text.ToUpper();

            PitcherLicenceTextBox4.SelectionStart = PitcherLicenceTextBox4.Text.Length;

            if (PitcherLicenceTextBox4.Text.Length == 5)
            {

                UserEnteredLicenseKey = PitcherLicenceTextBox1.Text + "-" + PitcherLicenceTextBox2.Text + "-" + PitcherLicenceTextBox3.Text + "-" + PitcherLicenceTextBox4.Text;

                ActualSerialNumber = new classLicense(PitcherSerialNumberKey,m_objLogObject);

                if (ActualSerialNumber.ValidateKey(UserEnteredLicenseKey).IsCurrentlyValid == true)
                {
                    NotValidYetLabel.Text = "(Entered Key Is Valid)";
                    NotValidYetLabel.ForeColor = Color.Green;
                    SaveLicence.Enabled = true;
                    SaveLicence.Focus();
                }
                else
                {
                    NotValidYetLabel.Text = "(Not A Valid Key Yet)";
                    NotValidYetLabel.ForeColor = Color.Red;
                    SaveLicence.Enabled = false;
                    PitcherLicenceTextBox1.Focus();

                }
            }
        }

        private void Hyphen2_Click(object sender, EventArgs e)
        {

        }

        #region "changes"

        /// <summary>
        /// Encrypts a license key and stores it in the user's application registry.
        /// </summary>
        /// <param name="p_strLicenseKey"></param>
        /// <returns></returns>
        internal static Boolean SaveLicenseKeyToReg(string p_strLicenseKey)
        {
            Boolean booReturnFlag;
            string strEncryted = String.Empty;

            try
            {
                // m_strLocalPassword is the salt here, matching what GetLicenseKeyFromRegistry
                // passes to DecryptMD5.
                strEncryted =
                    EncryptMD5(p_strLicenseKey, m_strLocalPassword);

                // When EncryptMD5 fails it returns null, and RegistryKey.SetValue throws on a null
                // value. That failure therefore also ends in the catch below and returns false.
                System.Windows.Forms.Application.UserAppDataRegistry.SetValue(
                    PitcherRegistryLocation, strEncryted);

                booReturnFlag = true;

            }
            catch (Exception e1)
            {
                // The error is reported here. Callers get only false and decide what to do next.
                MessageBox.Show("Fatal Error 0110112012 - Could not set Pitcher License " +
                    "Value " +
                    PitcherRegistryLocation +
                    " Error is: " + e1);
                booReturnFlag = false;
            }

            return (booReturnFlag);
        }

        /// <summary>
        /// Reads the Base64 value named by PitcherRegLocation and decrypts it. If the value is
        /// missing, GetValue returns null and ToString throws; the empty catch absorbs that and
        /// leaves an empty string, which skips decryption. The result is empty, the decrypted key,
        /// or null when DecryptMD5 fails.
        /// </summary>
        internal static string GetLicenseKeyFromRegistry(string PitcherRegLocation)
        {

            string strMD5_license = String.Empty;
            string strLocalValue = String.Empty;

            // Reg_Folder returns a fixed non-empty string, so this branch is the one taken, and
            // the folder name plays no part in the registry path.
            if (String.IsNullOrEmpty(Reg_Folder) == false)
            {

                try
                {
                    strMD5_license =
                        System.Windows.Forms.Application.UserAppDataRegistry.GetValue(
                        PitcherRegLocation).ToString();
                }
                catch (Exception)
                { }


                if (String.IsNullOrEmpty(strMD5_license) == false)
                {
                    strLocalValue =
                        DecryptMD5(strMD5_license, m_strLocalPassword);

                }
            }
            else
            {
                MessageBox.Show("Could Not Locate License Key");
            }

            return (strLocalValue);
        }

        /// <summary>
        /// Encrypts a value with a key derived from the pass phrase and the given salt.
        /// </summary>
        /// <param name="plainText"></param>
        /// <param name="p_strSaltValue"></param>
        /// <returns></returns>
        internal static string EncryptMD5(string plainText, string p_strSaltValue)
        {

            string strLocalEncrypted = string.Empty;

            try
            {

                // The ASCII bytes of m_strInitVector serve as the CBC IV, while saltBytes2, built
                // from p_strSaltValue, salts the key derivation.
                byte[] saltBytes = Encoding.ASCII.GetBytes(m_strInitVector);
                byte[] saltBytes2 = Encoding.ASCII.GetBytes(p_strSaltValue);

                //Convert our plaintext into a byte array.
                //Let us assume that plaintext contains UTF8-encoded characters.
                byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainText);


                //First, we must create a password, from which the key will be
                // derived. This password will be generated from the specified
                // passphrase and salt value. The password will be created using
                // the specified hash algorithm. Password creation can be done in
                // several iterations.
                PasswordDeriveBytes password = new PasswordDeriveBytes(m_strPassPhrase,
                    saltBytes2, m_strHashAlgorithm, m_strPasswordIterations);

                byte[] keyBytes;
                int okeysize = 0;

                // 256 / 8 = 32 bytes, which with Rijndael's default 128-bit block gives AES-256.
                okeysize = m_intKeySize / 8;
                keyBytes = password.GetBytes(okeysize);

                using (RijndaelManaged symmetricKey = new RijndaelManaged())
                {
                    // Padding stays at the RijndaelManaged default, PKCS7. A 23-byte key is padded
                    // to two 16-byte blocks, giving 32 bytes of ciphertext and 44 Base64
                    // characters.
                    symmetricKey.Mode = CipherMode.CBC;


                    // Create encryptor and stream objects.
                    ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, saltBytes);
                    MemoryStream memoryStream = new MemoryStream();
                    // Bytes written here are encrypted into memoryStream. The padded last block
                    // appears only after FlushFinalBlock, which is why ToArray is called after it.
                    CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);

                    // Start encrypting.
                    cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);

                    // Finish encrypting.
                    cryptoStream.FlushFinalBlock();

                    // Convert our encrypted data from a memory stream into a byte array.
                    byte[] cipherTextBytes = memoryStream.ToArray();

                    // Close both streams.
                    memoryStream.Close();
                    cryptoStream.Close();

                    // Convert encrypted data into a base64-encoded string.
                    strLocalEncrypted = Convert.ToBase64String(cipherTextBytes);
                }


            }

            catch (Exception e1)
            {
                // On any failure, the plaintext appears in the message and null is returned
                // instead of a string.
                MessageBox.Show("Fatal Error 0110112007 - Could not encrypt value " +
                    plainText + " Error is: " + e1);
                strLocalEncrypted = null;
            }
            return (strLocalEncrypted);

        }


        /// <summary>
        /// Reverses EncryptMD5: it Base64-decodes the input, derives the same 32-byte key from the
        /// pass phrase and p_strSaltValue, and CBC-decrypts with the same IV. Bad Base64, a
        /// different salt or changed settings usually throw, which shows a message and returns
        /// null.
        /// </summary>
        internal static string DecryptMD5(string cipherText, string p_strSaltValue)
        {
            string strDecrypted = string.Empty;

            try
            {

                byte[] saltBytes = Encoding.ASCII.GetBytes(m_strInitVector);
                byte[] saltBytes2 = Encoding.ASCII.GetBytes(p_strSaltValue);

                //Convert our cipher text into a byte array.
                byte[] cipherTextBytes = Convert.FromBase64String(cipherText);


                //First, we must create a password, from which the key will be
                // derived. This password will be generated from the specified
                // passphrase and salt value. The password will be created using
                // the specified hash algorithm. Password creation can be done in
                // several iterations.
                PasswordDeriveBytes password = new PasswordDeriveBytes(m_strPassPhrase,
                    saltBytes2, m_strHashAlgorithm, m_strPasswordIterations);

                // Must be computed exactly as in EncryptMD5. A different length produces a
                // different key, and decryption then fails the padding check.
                int key_size = m_intKeySize / 8;

                byte[] lKeyBytes = password.GetBytes(key_size);

                using (RijndaelManaged symmetricKey = new RijndaelManaged())
                {
                    symmetricKey.Mode = CipherMode.CBC;

                    // Create decryptor and stream objects.
                    ICryptoTransform decryptor = symmetricKey.CreateDecryptor(lKeyBytes, saltBytes);
                    MemoryStream memoryStream = new MemoryStream(cipherTextBytes);
                    // Reading removes the padding, and decryptedByteCount trims the unused tail of
                    // the buffer. For example, 32 ciphertext bytes leave the 23 bytes of a full
                    // key.
                    CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);

                    // Since at this point we don't know what the size of decrypted data
                    // will be, allocate the buffer long enough to hold ciphertext;
                    // plaintext is never longer than ciphertext.
                    byte[] plainTextBytes = new byte[cipherTextBytes.Length];

                    // Start decrypting.
                    int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);

                    // Close both streams.
                    memoryStream.Close();
                    cryptoStream.Close();

                    // Convert decrypted data into a string.
                    // Let us assume that the original plaintext string was UTF8-encoded.
                    strDecrypted =
                        Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);

                }
            }

            catch (Exception e1)
            {
                // As in EncryptMD5, failure returns null, so callers can receive null rather than
                // an empty string.
                MessageBox.Show("Fatal Error 0110112010 - Could not decrypt value " +
                    cipherText + " Error is: " + e1);
                strDecrypted = null;
            }

            return (strDecrypted);
        }

        /// <summary>
        /// Win32 imports that PitcherLicenceForm_Load uses to remove the last system-menu entry.
        /// </summary>
        [DllImport("User32")]
        private static extern int RemoveMenu(IntPtr hMenu, int nPosition, int wFlags);

        [DllImport("User32")]
        private static extern IntPtr GetSystemMenu(IntPtr hWnd, bool bRevert);

        [DllImport("User32")]
        private static extern int GetMenuItemCount(IntPtr hWnd);

        #endregion
        /// <summary>
        /// Shows "LK = " followed by what GetLicenseKeyFromRegistry returns. The value is blank
        /// when nothing is stored or when decryption failed.
        /// </summary>
        private void LicenseKeyButton_Click(object sender, EventArgs e)
        {
            /* This routine is used to read back a license code quickly. */
            string strLicenseCodeReadIn;

            strLicenseCodeReadIn = GetLicenseKeyFromRegistry(PitcherRegistryLocation);

            MessageBox.Show("LK = " + strLicenseCodeReadIn);
        }

        /// <summary>
        /// Stores a fixed key through the same encrypt-and-write path and ignores the returned
        /// flag.
        /// </summary>
        private void SaveLicenseKeyButton_Click(object sender, EventArgs e)
        {
            SaveLicenseKeyToReg("XXXXX-XXXXX-XXXXX-XXXXX");
        }

        internal static string Reg_Folder
        {
            get
            {
                return (@"LPingPitcher_LicenseKeyEntry_Settings");
            }
        }

        /// <summary>
        /// This button is visible only when Form1 opened this form. The handler hides it again,
        /// clears Form1.LicenseKeyFromPitcher and closes without saving anything.
        /// </summary>
        private void PLISExitButton_Click(object sender, EventArgs e)
        {              
            PLISExitButton.Enabled = false;
            PLISExitButton.Visible = false;

            Form1.LicenseKeyFromPitcher = false;

            this.Close();
        }

    }
}
