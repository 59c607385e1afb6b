/*
 * Polls the Catcher for latency statistics on a timer, copies the tagged text reply into the
 * result boxes and colours the three over-limit counts red, yellow or green. CheckLatencyResult
 * later reads those colours back to decide whether to ask for more data, report no issues or start
 * a trace-route check. When the Catcher asks the Pitcher to stop, all timers are stopped and a
 * second timer watches PitchSocket3 until it closes. The license key is kept in the per-user
 * application registry as base64 Rijndael CBC cipher text, with the key derived from shared static
 * fields. Printing captures the form's screen area into _screenBitmap, which the PrintPage handler
 * stretches onto the page.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.IO;
using System.Text;
using System.Net.Sockets;              // important!
using System.Runtime.InteropServices;      // Add interop services for DLL import
using System.Net.NetworkInformation;
using Microsoft.Win32;


using DevExpress.XtraCharts;

using System.Security.Cryptography;

namespace LatencyPitcher
{
    public partial class Form1 : System.Windows.Forms.Form
    {


        /// <summary>
        /// Runs on each CheckForRcvStats tick. It reads one reply of up to 500 bytes from
        /// PitchSocket3, decodes it as UTF-8 and, when the MinLatency: tag is found, copies
        /// fourteen tagged values into the result boxes. With at least 10 frames reported, it also
        /// recolours the voice, video and custom over-limit boxes.
        /// </summary>
        private void CheckForRcvStats_Tick(object sender, EventArgs e)
        {
            // Log lines are put in front of the existing text, so the newest entry is at the top
            // of StatusWindow.
            StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + "-Checking for recevied stats from Catcher.\n" + StatusWindow.Text;


            // after pitcher is done pitching the puck successfully we will see if the catcher has any stats for us 
            byte[] ChkForRcvStats_data = new byte[500];
            // The return value of PitchReceive is not kept, so the decode below always covers all
            // 500 bytes of the buffer, however many arrived.
            PitchReceive(PitchSocket3, ChkForRcvStats_data, 0, ChkForRcvStats_data.Length, 5000);

            String ChkForRcvout = System.Text.Encoding.UTF8.GetString(ChkForRcvStats_data, 0, ChkForRcvStats_data.Length);

            

            // When the tag is not found, every box and colour keeps the value from the previous
            // tick.
            if (ChkForRcvout.IndexOf("MinLatency:", 0, ChkForRcvStats_data.Length) > 0)
            {
                // GetValueFromString has no case for a missing tag, so the reply must carry all
                // fourteen tags below, each followed by a comma. For example, a reply holding
                // "MinLatency:12," gives "12".
                string StringToReturnMin = GetValueFromString(ChkForRcvout, "MinLatency:", ",");
                string StringToReturnMax = GetValueFromString(ChkForRcvout, "MaxLatency:", ",");
                string StringToReturnAvg = GetValueFromString(ChkForRcvout, "AverageLatency:", ",");
                string StringToReturnTotalFrms = GetValueFromString(ChkForRcvout, "TotalNumberOfFramesAttemptedToSend:", ",");
                string StringToReturnActFrms = GetValueFromString(ChkForRcvout, "ActualNumberFramesSent:", ",");
                string StringToReturnMsdFrms = GetValueFromString(ChkForRcvout, "NumberOfMissedFrames:", ",");
                string StringToReturnPerRcvFrms = GetValueFromString(ChkForRcvout, "PercentNumberOfRCVFrames:", ",");
                string StringToReturnPerMssFrms = GetValueFromString(ChkForRcvout, "PercentNumberOfMissedFrames:", ",");

                string StringToReturnNumAboveVoice = GetValueFromString(ChkForRcvout, "NumFramesAboveVoiceLatency:", ",");
                string StringToReturnNumAbovVideo = GetValueFromString(ChkForRcvout, "NumFramesAboveVideoLatency:", ",");
                string StringToReturnNumAbovCustom = GetValueFromString(ChkForRcvout, "NumFramesAboveCustomLatency:", ",");

                string StringToReturnPerAboveVoice = GetValueFromString(ChkForRcvout, "PercentFramesAboveVoiceLatency:", ",");
                string StringToReturnPerAboveVideo = GetValueFromString(ChkForRcvout, "PercentFramesAboveVideoLatency:", ",");
                string StringToReturnPerAboveCustom = GetValueFromString(ChkForRcvout, "PercentFramesAboveCustomLatency:", ",");

                // The values are shown exactly as the Catcher sent them. Only the frame counts are
                // later converted with Convert.ToInt32, so those must be whole-number text.
                MinLatencyBoxValue.Text = StringToReturnMin;
                MaxLatencyBoxValue.Text = StringToReturnMax;
                AverageLatencyBoxValue.Text = StringToReturnAvg;
                NumFramesSentToCatcherValue.Text = StringToReturnTotalFrms;
                NumFramesCatcherRcvdValue.Text = StringToReturnActFrms;
                NumFramesCatcherDroppedValue.Text = StringToReturnMsdFrms;
                PerCentFramesCatcherRcvdValue.Text = StringToReturnPerRcvFrms;
                PerCentFramesCatcherDroppedValue.Text = StringToReturnPerMssFrms;
                NumFramesAboveVoiceLimmitValue.Text = StringToReturnNumAboveVoice;
                PerCentFramesAboveVoiceLimmitValue.Text = StringToReturnPerAboveVoice;
                NumFramesAboveVideoLimmitValue.Text = StringToReturnNumAbovVideo;
                PerCentFramesAboveVideoLimmitValue.Text = StringToReturnPerAboveVideo;
                NumFramesAboveCustomLimmitValue.Text = StringToReturnNumAbovCustom;
                PerCentFramesAboveCustomLimmitValue.Text = StringToReturnPerAboveCustom;


                

                // only enable evaluation if there are 10 or more packets
                if(Convert.ToInt32(StringToReturnTotalFrms) >= 10)
                {
                    // enable Catcher requested termination button
                    TC_B1.Enabled = true;

                    // If 10% of the packets are above the Voice limit then we probably have a Voice/communications problem :)
                    if (Convert.ToInt32(StringToReturnNumAboveVoice) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.10))
                    {
                        // .10 is 10% and anything 10% and above is probably a problem
                        NumFramesAboveVoiceLimmitValue.BackColor = Color.Red;
                        // Once the total reaches 10, each over-limit count falls into one band by
                        // comparing it with fractions of the total, computed as doubles. With 200
                        // frames, 20 or more is red, 10 to 19 is yellow and 0 to 9 is green. With
                        // 15 frames the limits are 1.5 and 0.75, so 2 or more is red, 1 is yellow
                        // and 0 is green. Below 10 frames the colours are not touched, and
                        // CheckLatencyResult reads all-white boxes as too little data.
                        NumFramesAboveVoiceLimmitValue.ForeColor = Color.White;
                        PerCentFramesAboveVoiceLimmitValue.BackColor = Color.Red;
                        PerCentFramesAboveVoiceLimmitValue.ForeColor = Color.White;
                    }

                    // between 9.99 and and 5%  is suspect
                    if (Convert.ToInt32(StringToReturnNumAboveVoice) < (Convert.ToInt32(StringToReturnTotalFrms) * 0.10) && Convert.ToInt32(StringToReturnNumAboveVoice) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.05))
                    {
                        // Yellow band: at least 5% but less than 10% of the total frames.
                        NumFramesAboveVoiceLimmitValue.BackColor = Color.Yellow;
                        PerCentFramesAboveVoiceLimmitValue.BackColor = Color.Yellow;
                        NumFramesAboveVoiceLimmitValue.ForeColor = Color.Black;
                        PerCentFramesAboveVoiceLimmitValue.ForeColor = Color.Black;
                    }

                    // less than 5% is acceptable
                    if (Convert.ToInt32(StringToReturnNumAboveVoice) < (Convert.ToInt32(StringToReturnTotalFrms) * 0.05) && Convert.ToInt32(StringToReturnNumAboveVoice) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.00))
                    {
                        // Green band: under 5%. The ">= 0" test means a negative count matches
                        // none of the three bands and keeps its earlier colour.
                        NumFramesAboveVoiceLimmitValue.BackColor = Color.Green;
                        NumFramesAboveVoiceLimmitValue.ForeColor = Color.White;
                        PerCentFramesAboveVoiceLimmitValue.BackColor = Color.Green;
                        PerCentFramesAboveVoiceLimmitValue.ForeColor = Color.White;
                    }


                    // If 10% of the packets are above the Video limit then we probably have a Video problem :)
                    if (Convert.ToInt32(StringToReturnNumAbovVideo) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.10))
                    {
                        // .10 is 10% and anything 10% and above is probably a problem
                        NumFramesAboveVideoLimmitValue.BackColor = Color.Red;
                        // Video uses the same 10% and 5% cut-offs as voice, measured against the
                        // same total frame count.
                        NumFramesAboveVideoLimmitValue.ForeColor = Color.White;
                        PerCentFramesAboveVideoLimmitValue.BackColor = Color.Red;
                        PerCentFramesAboveVideoLimmitValue.ForeColor = Color.White;
                    }

                    // between 9.99 and and 5%  is suspect
                    if (Convert.ToInt32(StringToReturnNumAbovVideo) < (Convert.ToInt32(StringToReturnTotalFrms) * 0.10) && Convert.ToInt32(StringToReturnNumAbovVideo) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.05))
                    {
                        // Yellow gets black text, while the red and green bands get white text.
                        NumFramesAboveVideoLimmitValue.BackColor = Color.Yellow;
                        PerCentFramesAboveVideoLimmitValue.BackColor = Color.Yellow;
                        NumFramesAboveVideoLimmitValue.ForeColor = Color.Black;
                        PerCentFramesAboveVideoLimmitValue.ForeColor = Color.Black;
                    }

                    // less than 5% is acceptable
                    if (Convert.ToInt32(StringToReturnNumAbovVideo) < (Convert.ToInt32(StringToReturnTotalFrms) * 0.05) && Convert.ToInt32(StringToReturnNumAbovVideo) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.00))
                    {
                        NumFramesAboveVideoLimmitValue.BackColor = Color.Green;
                        NumFramesAboveVideoLimmitValue.ForeColor = Color.White;
                        PerCentFramesAboveVideoLimmitValue.BackColor = Color.Green;
                        PerCentFramesAboveVideoLimmitValue.ForeColor = Color.White;
                    }

                    // If 10% of the packets are above the Custom limit then we probably have a communications problem :)
                    if (Convert.ToInt32(StringToReturnNumAbovCustom) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.10))
                    {
                        // .10 is 10% and anything 10% and above is probably a problem
                        NumFramesAboveCustomLimmitValue.BackColor = Color.Red;
                        // Custom uses the same bands. Only the count boxes' BackColor is read
                        // later by CheckLatencyResult; the percent boxes are coloured to match,
                        // for display.
                        NumFramesAboveCustomLimmitValue.ForeColor = Color.White;
                        PerCentFramesAboveCustomLimmitValue.BackColor = Color.Red;
                        PerCentFramesAboveCustomLimmitValue.ForeColor = Color.White;
                    }

                    // between 9.99 and and 5%  is suspect
                    if (Convert.ToInt32(StringToReturnNumAbovCustom) < (Convert.ToInt32(StringToReturnTotalFrms) * 0.10) && Convert.ToInt32(StringToReturnNumAbovCustom) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.05))
                    {
                        NumFramesAboveCustomLimmitValue.BackColor = Color.Yellow;
                        PerCentFramesAboveCustomLimmitValue.BackColor = Color.Yellow;
                        NumFramesAboveCustomLimmitValue.ForeColor = Color.Black;
                        PerCentFramesAboveCustomLimmitValue.ForeColor = Color.Black;
                    }

                    // less than 5% is acceptable
                    if (Convert.ToInt32(StringToReturnNumAbovCustom) < (Convert.ToInt32(StringToReturnTotalFrms) * 0.05) && Convert.ToInt32(StringToReturnNumAbovCustom) >= (Convert.ToInt32(StringToReturnTotalFrms) * 0.00))
                    {
                        NumFramesAboveCustomLimmitValue.BackColor = Color.Green;
                        NumFramesAboveCustomLimmitValue.ForeColor = Color.White;
                        PerCentFramesAboveCustomLimmitValue.BackColor = Color.Green;
                        PerCentFramesAboveCustomLimmitValue.ForeColor = Color.White;
                    }
                }
                
                //end if statement for number of packets to be processed



            } // end packets present check if statement

        }

        /// <summary>
        /// Sets the polling period in seconds from StatsRetrvIntervalBox. A value of 0 means no
        /// polling.
        /// </summary>
        private void StatsRetrvIntervalBox_ValueChanged(object sender, EventArgs e)
        {


            // Zero turns the timer off and shows the label saying retrieval is disabled. The
            // interval is left as it was.
            if (StatsRetrvIntervalBox.Value == 0)
            {
                CheckForRcvStats.Enabled = false;
                StatsRetrieveDisableLable.Visible = true;
                return;
            }

            // The box value is in seconds and Timer.Interval is in milliseconds. For example, 3
            // becomes 3000 and 2.5 becomes 2500.
            CheckForRcvStats.Interval = Convert.ToInt32(StatsRetrvIntervalBox.Value * 1000);
            // Polling runs only while packets are being sent: before a session there is no
            // connection to read from.
            CheckForRcvStats.Enabled = PitcherPacketTimer.Enabled;
            // Any non-zero value hides the disabled label, even when the timer stays off because
            // no packets are being sent.
            StatsRetrieveDisableLable.Visible = false;

            return;
        }


        // Function to search a string and return the portion that is between the strings you identify 
        // 
        // String ItemInString   = "Character or string(s) that you identify inside of the first string (StringToSearch) variable "
        // StringToSearch = "First string that contains the subset you want"
        private static string GetValueFromString(string StringToSearch, string ItemInString , string CharacterDelimeter)
        {
 

            // Find position of ItemInString value
            int pos1 = StringToSearch.IndexOf(ItemInString);

            // Find position of CharacterDelimeter value
            int pos2 = StringToSearch.IndexOf(CharacterDelimeter , pos1);

            // IndexOf returns the first match, even one inside a longer tag.
            // "NumberOfMissedFrames:" also occurs inside "PercentNumberOfMissedFrames:", so the
            // Catcher must send the shorter tag first. Example: searching "MinLatency:12,Max..."
            // for "MinLatency:" (11 characters) with "," gives pos1 = 0 and pos2 = 13, so
            // BeginOfValue = 11, LengthOfValue = 2 and the result is "12". The comma search starts
            // at the tag, so the tag text itself must not contain the delimiter.
            int BeginOfValue = pos1 + ItemInString.Length;
            // The delimiter position minus the first character after the tag.
            int LengthOfValue = pos2 - BeginOfValue;


            // get substring between ItemInString and CharacterDelimeter
            string StringToReturn = StringToSearch.Substring(BeginOfValue   , LengthOfValue );
            
            // An empty string comes back when the delimiter directly follows the tag.
            return StringToReturn;
        }


        private void PacketsAtCatcherLable_TextChanged(object sender, EventArgs e)
        {

        }

        private void PerCentFramesCatcherDroppedLable_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs on each CheckIfConnectionTerminated tick after a termination request. It shows
        /// "Termination Pending" until PitchSocket3 reports that it is disconnected. Then it shows
        /// "Not Connected", logs the end and disables its own timer, so the checks stop.
        /// </summary>
        private void CheckIfConnectionTerminated_Tick(object sender, EventArgs e)
        {
          
                // This status is set again on every tick while the socket still reports connected.
                Connect_Status_Box.Text = "Termination Pending";
                Connect_Status_Box.BackColor = Color.Yellow;
                Connect_Status_Box.ForeColor = Color.Black;

                StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + "-Checking if Catcher gracefull termination complete.\n" + StatusWindow.Text;
               
                // Stopping the packet timer on every tick is harmless, because setting Enabled to
                // false again has no further effect.
                PitcherPacketTimer.Enabled = false;


                // Socket.Connected reflects the state seen by the latest send or receive, so the
                // change to false appears only after an operation on the socket finds it closed.
                if (PitchSocket3.Connected == false)
                {

                    Connect_Status_Box.Text = "Not Connected";
                    Connect_Status_Box.BackColor = Color.Red;
                    Connect_Status_Box.ForeColor = Color.White;

                    // Turning off its own timer here is the only exit from this polling loop.
                    CheckIfConnectionTerminated.Enabled = false;
                    StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + "-Catcher gracefull connection termination is complete.\n" + StatusWindow.Text;
                }
 

        }

        private void PerCentFramesCatcherDroppedValue_TextChanged(object sender, EventArgs e)
        {

        }

        private void NumFramesAboveVoiceLimmitLable_TextChanged(object sender, EventArgs e)
        {

        }

        private void StatusWindow_TextChanged(object sender, EventArgs e)
        {

        }

        private void CustomLatencyLable_TextChanged(object sender, EventArgs e)
        {

        }

        private void VoiceLatencyLable_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handles a termination request from the Catcher. It stops packet sending and statistics
        /// polling, sets TellCatcherToTerminate to "true", hides the two session buttons and starts
        /// the disconnect check. It then records the end time, tells the user and, when
        /// StopButtonPressed is false, evaluates the colours through CheckLatencyResult.
        /// </summary>
        private void CatchRequesttTermination()
        {
 
            // The three timers are stopped first, so no tick sends, polls or checks the socket
            // while the flag and the status are being changed.
            PitcherPacketTimer.Enabled = false;
            CheckForRcvStats.Enabled = false;
            CheckIfConnectionTerminated.Enabled = false;
            TellCatcherToTerminate = "true";

            
            Connect_Status_Box.Text = "Termination Pending";
            Connect_Status_Box.BackColor = Color.Yellow;
            Connect_Status_Box.ForeColor = Color.Black;

            CL_B1.Visible = false;
            TC_B1.Visible = false;

            StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + "-Checking if connection to Catcher has been gracfully terminated.\n" + StatusWindow.Text;
               
            // The disconnect check is switched back on only after TellCatcherToTerminate and the
            // status box are set, so its ticks see the new state.
            CheckIfConnectionTerminated.Enabled = true;

            StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + "-Pitcher per Catcher request, has terminated " + PortNumberBox.Value + "\n" + StatusWindow.Text;
            // Refresh repaints the log at once, before the modal message box below holds this
            // method.
            StatusWindow.Refresh();

            // The run end time is taken now, when the request is handled, and not when the socket
            // actually closes.
            PitcherRunEndValue.Text = DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToLongTimeString();

            // While this box is open the form's message loop still runs, so
            // CheckIfConnectionTerminated can keep ticking and may show the socket closed before
            // the user clicks OK.
            System.Windows.Forms.MessageBox.Show("Catcher has requested Pitcher\nTo terminate session", "Normal Session Termination", MessageBoxButtons.OK, MessageBoxIcon.Information);

            // The result evaluation runs only when StopButtonPressed is false.
            if (StopButtonPressed == false)
            {
                CheckLatencyResult();
            }

        }


        private void PacketSendTimeIntervalSEC_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks the user to confirm before ending the whole process.
        /// </summary>
        private void PitcherForcedExitButton_Click(object sender, EventArgs e)
        {
           
            string PitcherForcedExitQuestion = "\nClick 'Yes' if you would really like to exit?\nExiting now will terminate LPing and not\nallow you to evaluate any data.";
            string PitcherForcedExitCaption = "Exiting LPing Pitcher";
            MessageBoxButtons SButtons = MessageBoxButtons.YesNo;
            // No is the default button, so pressing Enter does not exit.
            MessageBoxDefaultButton SDefaultButton = MessageBoxDefaultButton.Button2;
            MessageBoxIcon SIcon = MessageBoxIcon.Warning;


            DialogResult AnswerForcedExitQuestion = MessageBox.Show(PitcherForcedExitQuestion,
                                                        PitcherForcedExitCaption,
                                                        SButtons,
                                                        SIcon,
                                                        SDefaultButton);
         
            if (AnswerForcedExitQuestion == DialogResult.Yes)
            {
                // Environment.Exit ends the process at once with exit code 0, without the normal
                // form closing sequence.
                Environment.Exit(0);
                System.Windows.Forms.Application.Exit();
            }

        }


        // @(  READ SERIAL NUMBER |)
        // string return first in program 
        private string ReadSerialNumber(string RegisterNameLocation)
        {

      

            // Any exception, including a registry value that was never written, is turned into the
            // text "No Key", the text the constructor tests for.
            try
            {

                //try first time to read the registry to check if it exists...
                M_string_return = GetLicenseKeyFromRegistry(RegisterNameLocation);

            }
            catch
            {
                // Any exception from GetLicenseKeyFromRegistry lands here. A null returned by
                // DecryptMD5 is not an exception, so it passes straight through to the caller.
                M_string_return = "No Key";

            }

            // The result is also left in the M_string_return field after the call.
            return M_string_return;
        }


        // name of the registry folder for the license key settings
        internal static string Reg_Folder
        {
            // A fixed, non-empty name.
            get { return "LPingPitcher_LicenseKeyEntry_Settings"; }
        }



        // @(  SAVE LICENSE KEY TO REG |)
        // Returns a boolean indicating whether the license key is saved or not.
        internal static bool SaveLicenseKeyToReg(string p_strLicenseKey)
        {
            // m_strLocalPassword is the encryption key.
            bool return_;  // A boolean to determine If the license key Is valid.
            // Stays empty unless EncryptMD5 returns.
            string EncryptedLicenseKey = string.Empty;



            try
            {
             
                // m_strLocalPassword goes in as the salt. The key itself is derived from
                // m_strPassPhrase inside EncryptMD5. When encryption fails, EncryptMD5 returns
                // null after its own message box. SetValue then throws on the null, so this catch
                // also shows its message and the result is false.
                EncryptedLicenseKey = EncryptMD5(p_strLicenseKey, m_strLocalPassword);
                // UserAppDataRegistry is a per-user key named after the application's company,
                // product and version. A value written under one version is therefore read back
                // only by that same version.
                Application.UserAppDataRegistry.SetValue("PitcherLicenseMD5", EncryptedLicenseKey);
 
                return_ = true;
            }

            catch (Exception err_)
            {
                MessageBox.Show("Fatal Error 0110112012 - Could not set Pitcher Registry Value PitcherLicenseMD5 Error is: " + err_);
                // On failure, false is returned after the message box. Callers of the shown
                // buttons ignore the result.
                return_ = false;


            }


            return return_;


        }




        // @(  GET LICENSE KEY FROM REGISTRY |)
        // returns a string containing the license key in plain text from the cipher text
        internal static string GetLicenseKeyFromRegistry(string PitcherRegLocation)
        {

            // Reads the value named by PitcherRegLocation from the same per-user key that
            // SaveLicenseKeyToReg writes, and decrypts it. The result is empty when the stored
            // text is empty, and null when decryption fails. If the value is absent, GetValue
            // returns null and the ToString call throws; ReadSerialNumber turns that into "No
            // Key".
            string StrLicCipher = string.Empty;
            // @(  retrieved license key in cipher text |)
            string return_ = string.Empty;
            // @(  decrypted plaintext, Or empty string |)




            // m_strLocalPassword is the encryption key.

                
            if (!string.IsNullOrEmpty(Reg_Folder))
            {
                // Retrieves the license key from Application.UserAppDataRegistry in cipher text.
                StrLicCipher = Application.UserAppDataRegistry.GetValue(PitcherRegLocation).ToString();
         

                // Empty cipher text skips decryption, so an empty string comes back rather than
                // null.
                if (!string.IsNullOrEmpty(StrLicCipher))
                {
                    // The same salt field as SaveLicenseKeyToReg must be used here, or the stored
                    // key cannot be decrypted.
                    return_ = DecryptMD5(StrLicCipher, m_strLocalPassword);
                    // Decrypt the license key.

                }
            }
            else
            {
                MessageBox.Show("Could Not Locate License Key");
            }

            return return_;




        }


        //   @(  ENCRYPT MD5 |)   LOCAL
        // Encrypts the given plain text with the salt value and returns it as base64 text.
        internal static string EncryptMD5(string plainText, string p_strSaltValue)
        {
            // Holds the base64 cipher text, or null when any step throws.
            string return_;
            try
            {

                byte[] initVectorBytes;
                byte[] saltValueBytes;
                byte[] plainTextBytes;

                int KeySizeL = 0;
                // RijndaelManaged keeps its default 128-bit block, so the ASCII bytes of
                // m_strInitVector must be exactly 16 long. Any other length makes CreateEncryptor
                // throw, which the catch turns into null.
                initVectorBytes = System.Text.Encoding.ASCII.GetBytes(m_strInitVector);
                saltValueBytes = System.Text.Encoding.ASCII.GetBytes(p_strSaltValue);
                plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);

                // The key comes from m_strPassPhrase, the salt bytes, the hash named by
                // m_strHashAlgorithm and the iteration count. EncryptMD5 and DecryptMD5 must see
                // identical values in all of these fields, or stored keys cannot be read back.
                var password = new PasswordDeriveBytes(m_strPassPhrase, saltValueBytes, m_strHashAlgorithm, m_strPasswordIterations);
                byte[] keyBytes;
                // m_intKeySize is in bits. A size of 256, for example, asks PasswordDeriveBytes
                // for 32 key bytes.
                KeySizeL = m_intKeySize / 8;

                keyBytes = password.GetBytes(KeySizeL);
                var symmetricKey = new RijndaelManaged();
                // CBC mode with the default PKCS7 padding, so the cipher text is always a whole
                // number of 16-byte blocks.
                symmetricKey.Mode = CipherMode.CBC;
                var encryptor = symmetricKey.CreateEncryptor(keyBytes, initVectorBytes);
                var memoryStream = new MemoryStream();
                var cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write);
                cryptoStream.Write(plainTextBytes, 0, plainTextBytes.Length);
                // FlushFinalBlock writes the padded last block. Without it, the final partial
                // block would be missing from memoryStream.
                cryptoStream.FlushFinalBlock();
                // The bytes are taken from the memory stream before either stream is closed.
                var cipherTextBytes = memoryStream.ToArray();
                memoryStream.Close();
                cryptoStream.Close();
                string cipherText = Convert.ToBase64String(cipherTextBytes);
                return_ = cipherText;
            }
            catch (Exception Err_)
            {

                // The failure is reported here, and null goes back to the caller instead of an
                // exception.
                MessageBox.Show("Fatal Error 0110112007 - Could not encrypt value " + plainText + " Error is: " + Err_);
                return_ = null;

            }
            return return_;

        // @(EncryptMD5 |)

        }

        //  @(   DECRYPT MD5 |)   LOCAL
        // Decrypts the given base64 cipher text with the salt value.
        internal static string DecryptMD5(string cipherText, string p_strSaltValue)
        {
            // Holds the decrypted text, or null when any step throws.
            string return_;
            try
            {

                byte[] initVectorBytes;
                byte[] saltValueBytes;
                byte[] cipherTextBytes;
                int KeySizeL = 0;
                initVectorBytes = System.Text.Encoding.ASCII.GetBytes(m_strInitVector);
                saltValueBytes = System.Text.Encoding.ASCII.GetBytes(p_strSaltValue);
                // Text that is not valid base64 throws FormatException here, and the catch turns
                // it into null.
                cipherTextBytes = Convert.FromBase64String(cipherText);
                // The derivation must match EncryptMD5 exactly: same passphrase, salt, hash name,
                // iteration count and key size.
                var password = new PasswordDeriveBytes(m_strPassPhrase, saltValueBytes, m_strHashAlgorithm, m_strPasswordIterations);
                byte[] keyBytes;
                KeySizeL = m_intKeySize / 8;
                keyBytes = password.GetBytes(KeySizeL);
                var symmetricKey = new RijndaelManaged();
                symmetricKey.Mode = CipherMode.CBC;
                var decryptor = symmetricKey.CreateDecryptor(keyBytes, initVectorBytes);
                var memoryStream = new MemoryStream(cipherTextBytes);
                var cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read);
                // Padded cipher text is never shorter than the plain text, so a buffer the size of
                // the cipher text is large enough.
                byte[] plainTextBytes = new byte[cipherTextBytes.Length];
                // Only decryptedByteCount bytes are decoded below, so unused buffer space does not
                // become characters.
                int decryptedByteCount = cryptoStream.Read(plainTextBytes, 0, plainTextBytes.Length);
                memoryStream.Close();
                cryptoStream.Close();
                return_ = System.Text.Encoding.UTF8.GetString(plainTextBytes, 0, decryptedByteCount);
            }
            catch (Exception Err_)
            {
                // As in EncryptMD5, the failure is shown in a message box and null is returned.
                MessageBox.Show("Fatal Error 0110112010 - Could not decrypt value " + cipherText + " Error is: " + Err_);
                return_ = null;

            }
            return return_;

           // @( DecryptMD5 |)
        }


        /// <summary>
        /// Shows the decrypted key read from PitcherRegistryLocation. Unlike ReadSerialNumber, this
        /// calls GetLicenseKeyFromRegistry directly, so exceptions are not turned into "No Key". A
        /// null result shows as "LK = ".
        /// </summary>
        private void LicenseKeyButton_Click(object sender, EventArgs e)
        {
             

            string StringTest = GetLicenseKeyFromRegistry(PitcherRegistryLocation);

            MessageBox.Show("LK = " + StringTest);

            return;
         }

        private void SaveLicenseKeyButton_Click(object sender, EventArgs e)
        {

            // Encrypts and stores this fixed literal as the license key. The bool result is
            // ignored, and failures are reported only through the message boxes inside.
            SaveLicenseKeyToReg("XXXXX-XXXXX-XXXXX-XXXXX");
            return;

        }

        private void SaveBogusLicenseButton_Click(object sender, EventArgs e)
        {
            // Stores another fixed literal in the same registry value, replacing whatever key was
            // there.
            SaveLicenseKeyToReg("Bogus-License-Key");
            return;
        }


        private void LicenceManager_Opening(object sender, CancelEventArgs e)
        {

        }

        private void LicenseManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
             // Only sets the flag; no form is opened.
             LicenseKeyFromPitcher = true;
        }

        private void licenseManagerToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            LicenseKeyFromPitcher = true;
            // Sets the same flag, then opens the license form non-modally and keeps it above other
            // windows.
            PitcherLicenceForm licenseForm = new PitcherLicenceForm();
            licenseForm.TopMost = true;
            licenseForm.Show();

        }

        /// <summary>
        /// Captures the form's on-screen image into _screenBitmap and sends it to the printer
        /// chosen in the print dialog. A session description is required first.
        /// </summary>
        private void printThisWindowToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // An empty description stops here, before any capture or dialog.
            if (this.SessionDescription.TextLength == 0)
            {
                MessageBox.Show("Before you print please enter a session\ndescription in the box at the top of the screen");
                return;

            }

            // The form's outer rectangle in screen coordinates.
            var bounds = new Rectangle(this.Location, this.Size);

            _screenBitmap = new Bitmap(bounds.Width, bounds.Height);
            using (Graphics g = Graphics.FromImage(_screenBitmap))
            {
     
                // Copies the screen from 10 px in and 55 px down, 20 px narrower and 65 px shorter
                // than the form. For a form of 800 by 600 at (100, 50), this copies a 780 by 535
                // area from (110, 105) to the bitmap's corner, leaving its right 20 px and bottom
                // 65 px unfilled. Anything on screen over that area, such as another window, is
                // captured too.
                g.CopyFromScreen(bounds.Left + 10, bounds.Top + 55 , 0, 0, new Size(bounds.Width - 20, bounds.Height - 65)); 
            }

            PrintDialog dialog = new PrintDialog();
            dialog.Document = this.printDocument1;

            // Landscape is set after the dialog closes and before Print, so the print job starts
            // from landscape default page settings.
            DialogResult result = dialog.ShowDialog();
            this.printDocument1.DefaultPageSettings.Landscape = true;
            if (result == DialogResult.OK)
            {
                this.printDocument1.Print();
            }
 

        }

        /// <summary>
        /// Draws the captured _screenBitmap stretched over the page inside the margins, so the
        /// capture must have run before printing. One call draws the only page.
        /// </summary>
        private void printDocument1_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e)
        {
            int MarginTop = e.PageSettings.Margins.Top;
            int MarginBottom = e.PageSettings.Margins.Bottom;
            int MarginLeft = e.PageSettings.Margins.Left;
            int MarginRight = e.PageSettings.Margins.Right;

            int PaperHeight = e.PageSettings.PaperSize.Height;
            int PaperWidth = e.PageSettings.PaperSize.Width;
            int HalfPaperWidth = e.PageSettings.PaperSize.Width / 2;


            if (e.PageSettings.Landscape == false)
            {
                e.Graphics.DrawImage(_screenBitmap, e.PageSettings.Margins.Top, e.PageSettings.Margins.Left, e.PageSettings.PaperSize.Width - (e.PageSettings.Margins.Left + e.PageSettings.Margins.Right), e.PageSettings.PaperSize.Height - (e.PageSettings.Margins.Top + e.PageSettings.Margins.Bottom));
            }
            else
            {
                // In landscape, PaperSize keeps its portrait width and height, so they are swapped
                // here. For 850 by 1100 paper with margins of 100, the image is drawn 900 wide and
                // 650 tall at (100, 100).
                e.Graphics.DrawImage(_screenBitmap, e.PageSettings.Margins.Left, e.PageSettings.Margins.Top, e.PageSettings.PaperSize.Height - (e.PageSettings.Margins.Top + e.PageSettings.Margins.Bottom), e.PageSettings.PaperSize.Width - (e.PageSettings.Margins.Left + e.PageSettings.Margins.Right));
            }
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void SessionDescriptionLabe_Click(object sender, EventArgs e)
        {

        }

        private void IncreasePacketAboveVoiceLimit_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Chooses the end-of-session outcome from the BackColor of the three count boxes coloured
        /// by CheckForRcvStats_Tick. All white means more data is needed and the process ends. All
        /// green reports no issues and opens the results view. Any red, or failing that any yellow,
        /// passes a reason to Trace_RT_Checker. Any other mix, such as green with white, does
        /// nothing.
        /// </summary>
        public void CheckLatencyResult()
        {
            // Default results after test run
            // all values highlighted in white
            if (this.NumFramesAboveVoiceLimmitValue.BackColor == Color.White && this.NumFramesAboveVideoLimmitValue.BackColor == Color.White && this.NumFramesAboveCustomLimmitValue.BackColor == Color.White)
            {
               
                        // display message with custom formatting   
                        string message = "Not enough data gathered we need at least 10 packets to be processed.";
                        string caption = "More Data Needed";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxDefaultButton Defbtn = MessageBoxDefaultButton.Button1;
                        MessageBoxIcon icon = MessageBoxIcon.Information;
                        DialogResult result;
                         
                        // Displays the MessageBox.
                        result = System.Windows.Forms.MessageBox.Show(message, caption,buttons, icon,Defbtn);
                        // The process ends here, so the statements after this never run.
                        Environment.Exit(0);
                        System.Windows.Forms.Application.Exit();
                        // end function
                        return;

                  

            }


            // check for no issues found
            if (this.NumFramesAboveVoiceLimmitValue.BackColor == Color.Green && this.NumFramesAboveVideoLimmitValue.BackColor == Color.Green && this.NumFramesAboveCustomLimmitValue.BackColor == Color.Green)
            {
                
                        // display message with custom formatting   
                        string message = "No latency issues found between the two endpoints.";
                        string caption = "No Latency Issues Found";
                        MessageBoxButtons buttons = MessageBoxButtons.OK;
                        MessageBoxDefaultButton Defbtn = MessageBoxDefaultButton.Button1;
                        MessageBoxIcon icon = MessageBoxIcon.Information;
                        DialogResult result;
                         
                        // Displays the MessageBox.
                        result = System.Windows.Forms.MessageBox.Show(message, caption,buttons, icon,Defbtn);
                        // TraceRouteHasBeenRun is reset, and the group boxes are hidden before the
                        // graph menu item is shown and the results form is opened.
                        TraceRouteHasBeenRun = false;
                        groupBox1.Visible = false;
                        TraceRoute_GroupBox.Visible = false;
                        displayLPingResultsGraphsToolStripMenuItem.Visible = true;
                        Show_The_TRDG1_Form();
                       
                        // end function
 
                return;
            }

            // check for issue found
            string TRCheckReason = "";

            // Red is tested before yellow, so a mix of red and yellow reports only the red reason.
            if (this.NumFramesAboveVoiceLimmitValue.BackColor == Color.Red | this.NumFramesAboveVideoLimmitValue.BackColor == Color.Red | this.NumFramesAboveCustomLimmitValue.BackColor == Color.Red)
            {
                TRCheckReason = "As you can see from the results there are RED highlighted value(s) indicating a probable service effecting issue.";
                Trace_RT_Checker(TRCheckReason);
                return;
            }

            if (this.NumFramesAboveVoiceLimmitValue.BackColor == Color.Yellow | this.NumFramesAboveVideoLimmitValue.BackColor == Color.Yellow | this.NumFramesAboveCustomLimmitValue.BackColor == Color.Yellow)
            {
         
                TRCheckReason = "As you can see from the results there are Yellow highlight value(s) indicating a chance of an intermittent service effecing issue.";
                Trace_RT_Checker(TRCheckReason);

            }

            // Also reached when no box is red or yellow and the colours are neither all white nor
            // all green.
            return;


        } // end CheckLatencyResult function
      
 
 
    } 





}
