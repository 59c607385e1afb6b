/*
 * Handles clicks and checks on the main form. Three diagnosis buttons paint the six
 * frames-above-limit count and percentage boxes one shared colour. Four radio buttons act as one
 * exclusive group that switches between network test modes and PC clock synchronization mode. Two
 * buttons show the trace route display and fill the latency fields with sample numbers. The radio
 * handlers clear one another by hand and share the packet interval and clock sync controls, so the
 * button checked last decides their state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using System.Net.Sockets;
using System.Media;
using System.Security.Cryptography;


namespace LatencyPitcher
{
    public partial class Form1 : Form
    {

        #region Diagnosis Button
        /// <summary>
        /// Only the back colour changes and the box text stays as it is; whichever of the three
        /// colour buttons was clicked last wins.
        /// </summary>
        private void DiagRedButton_Click(object sender, EventArgs e)
        {
            NumFramesAboveVoiceLimmitValue.BackColor = Color.Red;
            NumFramesAboveVideoLimmitValue.BackColor = Color.Red;
            NumFramesAboveCustomLimmitValue.BackColor = Color.Red;
            PerCentFramesAboveVoiceLimmitValue.BackColor = Color.Red;
            PerCentFramesAboveVideoLimmitValue.BackColor = Color.Red;
            PerCentFramesAboveCustomLimmitValue.BackColor = Color.Red;
        }
        private void DiagYellowButton_Click(object sender, EventArgs e)
        {
            NumFramesAboveVoiceLimmitValue.BackColor = Color.Yellow;
            NumFramesAboveVideoLimmitValue.BackColor = Color.Yellow;
            NumFramesAboveCustomLimmitValue.BackColor = Color.Yellow;
            PerCentFramesAboveVoiceLimmitValue.BackColor = Color.Yellow;
            PerCentFramesAboveVideoLimmitValue.BackColor = Color.Yellow;
            PerCentFramesAboveCustomLimmitValue.BackColor = Color.Yellow;
        }
        private void DiagGreenButton_Click(object sender, EventArgs e)
        {
            NumFramesAboveVoiceLimmitValue.BackColor = Color.Green;
            NumFramesAboveVideoLimmitValue.BackColor = Color.Green;
            NumFramesAboveCustomLimmitValue.BackColor = Color.Green;
            PerCentFramesAboveVoiceLimmitValue.BackColor = Color.Green;
            PerCentFramesAboveVideoLimmitValue.BackColor = Color.Green;
            PerCentFramesAboveCustomLimmitValue.BackColor = Color.Green;
        }
        #endregion

        #region RichTextBox, Text Boxes, Check List Boxes
        /// <summary>
        /// Left empty, so edits here trigger no action; the same holds for the two handlers below.
        /// </summary>
        private void richTextBox3_TextChanged(object sender, EventArgs e)
        {

        }

        private void TraceRouteTotalSeries1textBox_TextChanged(object sender, EventArgs e)
        {

        }
        
        private void checkedListBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        #endregion

        #region Radio Button Sections

        /// <summary>
        /// Section below describes our Network Type Radio Buttons.
        /// Each radio button box represents a unique source of online/network traffic
        /// which will be tested. We can select between 3 (see 'three' below).
        /// 
        /// Selecting one of them clears the other options, sets the Packet Send Time Interval
        /// to 500 and enables the interval and the PC Clock Sync controls again.
        /// </summary>
        private void NetWorkTypeRadButton1_CheckedChanged(object sender, EventArgs e)
        { 
            // Acting only when Checked is true stops a loop: clearing the other buttons below
            // fires their handlers with Checked false, and they do nothing, so they cannot undo
            // this selection.
            if (NetWorkTypeRadButton1.Checked)
            {
                NetWorkTypeRadButton2.Checked = false;
                NetWorkTypeRadButton3.Checked = false;
                   
                // Clearing the clock sync button keeps the four buttons exclusive. Its handler
                // does nothing when the button is unchecked, so the interval and enabled state
                // must be restored here.
                TimeSyncRadioButton.Checked = false;
                PacketSendTimeIntervalSEC.Value = 500;
                PacketSendTimeIntervalSEC.Enabled = true;
                PCClockSyncMode.Enabled = true;
           }
        }


        /// <summary>
        /// Same steps as the first network type handler, run for the second button.
        /// </summary>
        private void NetWorkTypeRadButton2_CheckedChanged(object sender, EventArgs e)
        {
            if (NetWorkTypeRadButton2.Checked)
            { 
                NetWorkTypeRadButton1.Checked = false;
                NetWorkTypeRadButton3.Checked = false;
                    
                TimeSyncRadioButton.Checked = false;
                PacketSendTimeIntervalSEC.Value = 500;
                PacketSendTimeIntervalSEC.Enabled = true;
                PCClockSyncMode.Enabled = true;
             }
        }

        /// <summary>
        /// Same steps again, run for the third button.
        /// </summary>
        private void NetWorkTypeRadButton3_CheckedChanged(object sender, EventArgs e)
        {
            if (NetWorkTypeRadButton3.Checked)
            { 
                NetWorkTypeRadButton1.Checked = false;
                NetWorkTypeRadButton2.Checked = false;
                
                TimeSyncRadioButton.Checked = false;
                PacketSendTimeIntervalSEC.Value = 500;
                PacketSendTimeIntervalSEC.Enabled = true;
                PCClockSyncMode.Enabled = true;
            }
        }
        #region PC Clock Sync Button Mode
        /// <summary>
        /// The three network buttons are cleared, the interval is fixed at 5000, and both controls
        /// are disabled. Only checking a network type again unlocks them, and that sets the
        /// interval back to 500.
        /// </summary>
        private void TimeSyncRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            if (TimeSyncRadioButton.Checked)
            {
                NetWorkTypeRadButton1.Checked = false;
                NetWorkTypeRadButton2.Checked = false;
                NetWorkTypeRadButton3.Checked = false;
               
                PacketSendTimeIntervalSEC.Value = 5000;
                PacketSendTimeIntervalSEC.Enabled = false;
                PCClockSyncMode.Enabled = false;

                // The message appears after the controls have already switched, so closing the box
                // does not undo the mode.
                MessageBox.Show("You have set the 'PC Clock Synchronization Mode'. Please make sure that you have the PC's connected back to back."
                + "  If you do not want 'PC Clock Synchronization Mode'"
                + " please select one of the other options.", "PC Clock Synchronization Mode Message");
            }
        }
        #endregion
        #endregion PC Clock Sync Button Mode
        #region PCA-Chart Button...Show Chart When pressed
        private void DisplayTraceRouteGraph_Click(object sender, EventArgs e)
        {
            // Runs on every click with no check of whether it is already shown.
            TRGD1.Show();
        }
        #endregion PCA-Chart Button...Show Chart When pressed
        #region Diagnosis Fields...Fill in sample values when pressed
        private void PutPacketNumbersInFields_Click(object sender, EventArgs e)
        {
            // Writes fixed strings that replace the contents of three count boxes and the min, max
            // and average latency boxes; the percentage boxes and colours are left untouched.
            NumFramesAboveVoiceLimmitValue.Text = "15";
            NumFramesAboveVideoLimmitValue.Text = "5";
            NumFramesAboveCustomLimmitValue.Text = "10";
            MinLatencyBoxValue.Text = "20";
            MaxLatencyBoxValue.Text = "100";
            AverageLatencyBoxValue.Text = "50";
        }
    #endregion  
    }
}
