using System;
using System.Net.Sockets;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;

 

namespace LatencyPitcher
{
    public partial class Form1 : System.Windows.Forms.Form
    {

        private void displayLPingResultGraphsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TRGD1.Show();
        }


        private void displayLPingResultsGraphsToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            TRGD1.Show();
        }


private void exitLPingUtilityToolStripMenuItem_Click(object sender, System.EventArgs e)
{
    string message =
        "\nClick 'Yes' if you would really like to exit " +
        "LPing.\n" +
        "Exiting now will terminate all LPing functions.";
    string caption = "Exiting LPing Pitcher";
    System.Windows.Forms.MessageBoxButtons buttons =
                        System.Windows.Forms.MessageBoxButtons.YesNo;
    DialogResult result;
    System.Windows.Forms.MessageBoxDefaultButton defaultbutton =
                             System.Windows.Forms.MessageBoxDefaultButton.Button2;
    System.Windows.Forms.MessageBoxIcon icon =
                             System.Windows.Forms.MessageBoxIcon.Warning;

    // Displays the MessageBox.
    result = System.Windows.Forms.MessageBox.Show(message, caption, buttons,
                    icon, defaultbutton);


    // Button2 is "No", so pressing Enter on this warning keeps LPing running rather than exiting.
    if (result == System.Windows.Forms.DialogResult.Yes)
    {
        // The newest status line goes on top. Refresh repaints it at once, because the process
        // ends on the next line.
        StatusWindow.Text = System.DateTime.Now.ToShortDateString() + ", " + System.DateTime.Now.ToLongTimeString() +
                                "Exiting LPing due to user request for termination.\n" + StatusWindow.Text;
        StatusWindow.Refresh();
        // Environment.Exit ends the process here, without returning to the message loop.
        System.Environment.Exit(0);
        System.Windows.Forms.Application.Exit();
    }
}



        private void PCsAreNotSyncedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // This acts only when the button becomes checked. Unchecking the other button
            // re-enters that button's handler, which then does nothing, so the two handlers never
            // loop.
            if(PCsAreNotSyncedRadioButton.Checked)
                {
                PCsAreSyncedRadioButton.Checked = false;
                    }
        }


        private void PCsAreSyncedRadioButton_CheckedChanged(object sender, EventArgs e)
        {
            // The warning shows only when this mode is turned on, not when it is cleared.
            if (PCsAreSyncedRadioButton.Checked)
                {
                PCsAreNotSyncedRadioButton.Checked = false;
                MessageBox.Show(
                 "You have set the 'Clocks Are Sync'ed Mode'. Please make that prior to " +
                "running this test you have the PC's connected back to back and synchronized " +
                    "their clocks.  If you have not please select the radio buttong with the caption 'Clocks Are NOT Sync'ed'.", "PC Clock Synchronization Mode Message");
                 }  
        }



        private void StopWaitingButton_Click(object sender, System.EventArgs e)
        {
            string message =
                "\nClick 'Yes' if you would really like to stop listening for a connection " +
                "from a Catcher.";
            string caption = "LPing Pitcher Status Message";
            System.Windows.Forms.MessageBoxButtons buttons =
                                System.Windows.Forms.MessageBoxButtons.YesNo;
            System.Windows.Forms.DialogResult result;

            // Displays the MessageBox.
            result = System.Windows.Forms.MessageBox.Show(message, caption, buttons,
                            System.Windows.Forms.MessageBoxIcon.Exclamation,
                            System.Windows.Forms.MessageBoxDefaultButton.Button2);


            // Yes only sets StopListeningFlag; nothing here ends the wait directly. Button2 makes
            // "No" the default.
            if (result == System.Windows.Forms.DialogResult.Yes)
            {
            StopListeningFlag = true;
            }


        }

        private void ConnectionWaitTimer_Tick(object sender, System.EventArgs e)
        {
            // Runs on each tick while waiting. The newest line is placed above the older ones.
            StatusWindow.Text = System.DateTime.Now.ToShortDateString() + ", " + System.DateTime.Now.ToLongTimeString() +
                                "-Listening on port " + portNumber + " for a connection.\n" + StatusWindow.Text;
            StatusWindow.Refresh();
        }

        private void InitVariablesToDefault()
        {
            portNumber = 0;
            PitcherSendFrameCounter = 0;

            TellCatcherToTerminate = "false";

            PreviousTimerStampTics = 0;
            CurrentDeltaTimerMs = 0;


            M_string_return = "";
            currentLine = "";

            // The bound is inclusive, so this writes 101 entries (0 to 100). Each of these arrays
            // needs a length of at least 101.
            for (int i = 0; i <= 100; i++)
            {
                TraceRoute_To_Sort_First_Value[i] = 0; // used to hold the first time for the two traceroutes to sort
                TraceRoute_To_Sort_Second_Value[i] = 0; // used to hold the second time for the two traceroutes to sort
                TraceRoute_To_Sort_Third_Value[i] = 0; // used to hold the third time for the two traceroutes to sort


                TraceRoute_To_Sort_Dest_Addr_First_Value[i] = "";
                TraceRoute_To_Sort_Dest_Addr_Second_Value[i] = "";
                TraceRoute_To_Sort_Dest_Addr_Third_Value[i] = "";

                TraceRoute_To_Sort_Hop_Count_First_Value[i] = 0;
                TraceRoute_To_Sort_Hop_Count_Second_Value[i] = 0;
                TraceRoute_To_Sort_Hop_Count_Third_Value[i] = 0;
            } // end of initialization loop for   for (int i = 0; i <= 100; i++)  
            // setup area for a master list

            for (int j = 0; j <= 500; j++)
            {
                TraceRouteMSTR_To_Sort_Hop_Value[j] = 0; // used to hold the hop number in MSTR list
                TraceRouteMSTR_To_Sort_Dest_Addr[j] = ""; // used to hold the dest address in MSTR list
                TraceRouteMSTR_To_Sort_Hop_Count[j] = 0;
                // This is reset on every pass, but it ends as 0 either way.
                TraceRouteNumEntriesInListToSort = 0;

            } // end of initialization loop for   for (int j = 0; j <= 500; j++)  

            // time in ms for traceroutes

            TraceRoute_To_Sort_First_Value_Total = 0;
            TraceRoute_To_Sort_Second_Value_Total = 0;
            TraceRoute_To_Sort_Third_Value_Total = 0;

            TraceRoute_To_Sort_Average_Value_Total = 0;

            TRErrorThatHappened = "";

            TRLocalValueExeceded = false;       // used to indicate that a local limit was exceeded on any field
            // The three limits rise from 10 to 50 to 75 ms, checked against the local,
            // user-controlled and uncontrolled tiers.
            TRLocalValueLimit = 10;               // value in ms that a transfer time is considered to exceede a limmit

            TRUserControllValueExeceded = false;  // used to indicate that a User controller host limit was exceeded on any field
            TRUserControllValueLimit = 50;

            TRUncontrolledValueExeceded = false; // used to indicate that a uncontrolled limit was exceeded on any field
            TRUnControlledValueLimit = 75;

            StopButtonPressed = false;           // normal operation of LPing Pitcher - stop button not pushed
            TraceRouteHasBeenRun = false;        // used to keep track that we have a TraceRoute to the destination of the Test to Run

            // This is cleared with the other defaults, so a new listening wait does not start
            // already stopped.
            StopListeningFlag = false;           // used to stop listening for a Catcher Connection
        }


        private bool CheckIfTCPPortAvailable(int TCPPortToCheck)
        {
            System.Net.NetworkInformation.IPGlobalProperties ticps =
                             System.Net.NetworkInformation.IPGlobalProperties.GetIPGlobalProperties();
            // A port is in use when a listener holds it or an active connection uses it.
            foreach (System.Net.IPEndPoint tcpListener in ticps.GetActiveTcpListeners())
            {
                if (tcpListener.Port == TCPPortToCheck)
                {
                    return false;
                }
            }
            System.Net.NetworkInformation.TcpConnectionInformation[] tcpConnections =
                                                ticps.GetActiveTcpConnections();
            foreach (System.Net.NetworkInformation.TcpConnectionInformation tci in tcpConnections)
            {
                if (tci.LocalEndPoint.Port == TCPPortToCheck)
                {
                    // Returns on the first match. With no listener and no active connection on
                    // it the port is reported free.
                    return false;
                }

            } // end of for each TCPI in TCP Connections

            return true;

        }

        private void PerCentFramesAboveVoiceLimmitLable_TextChanged(object sender, EventArgs e)
        {

        }
        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void lPingHelpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // This opens through the shell's file association for .CHM. The file is looked up in
            // the folder the executable starts from.
            System.Diagnostics.Process.Start(Application.StartupPath + "\\LPing_CHM_Help_File.CHM");

        }

        private void openASupportCaseViaTheWebToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-support.example/support/index.php?a=add");
        }

        private void allaViaHomePageToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            System.Diagnostics.Process.Start("http://www.vendor-support.example");
        }

        private void SessionDescription_TextChanged(object sender, EventArgs e)
        {
            // Any edit puts back the white background, replacing any colour set on this box
            // elsewhere.
            SessionDescription.BackColor = Color.White;
        }

        private void TestPointLPingPitcher_TextChanged(object sender, System.EventArgs e)
        {
            TestPointLPingPitcher.BackColor = Color.White;
        }

        private void TestPointLPingCatcher_TextChanged(object sender, System.EventArgs e)
        {
            TestPointLPingCatcher.BackColor = Color.White;
        }

        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit Dispose, not from the finalizer
            // path.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }

}
