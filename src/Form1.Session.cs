/*
 * Runs the sending side of a latency test session. The start handler checks the form, takes the
 * local host's first IPv4 address and a free TCP port, and can search 50000 to 60000 for one. It
 * then listens, pumping UI messages, until a Catcher connects or the user stops waiting. After it
 * accepts one socket it starts the packet and stats timers. On each packet tick a comma-separated
 * text record is built with the frame counter, settings, measured timer lag and timestamps, padded
 * with stars to 300 characters and sent. The stop handler flips the terminate flag carried in
 * later records and enables the termination check; the socket, counter, flags and last tick stamp
 * are shared form fields.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.Net;
using System.Net.Sockets;
using System.IO;

namespace LatencyPitcher
{
    public partial class Form1 : Form
    {
         /// <summary>
         /// Checks the form in a fixed order and returns at the first missing item, so each click
         /// flags at most one field red. After that it binds a listener, waits for one Catcher
         /// connection and starts the timers that drive the session; every early return leaves the
         /// form in its pre-session state.
         /// </summary>
         public void CL_B1_Click(object sender, EventArgs e)
        {
            if (SessionDescription.TextLength == 0)
            {
                SessionDescription.BackColor = System.Drawing.Color.Red;
                System.Windows.Forms.MessageBox.Show("Before you run a session please enter a session\ndescription in the box at the top of the screen",
                "Lping Pitcher");
                SessionDescription.Focus();
                return;
            }

            // Any one of the four buttons (three network types or time sync) satisfies this check.
            if (NetWorkTypeRadButton1.Checked == false && NetWorkTypeRadButton2.Checked == false &&
            NetWorkTypeRadButton3.Checked == false && TimeSyncRadioButton.Checked == false)
            {
                System.Windows.Forms.MessageBox.Show("Before you run a session please select a network type as Internal Campus, External user controlled or External uncontrolled in the Network Type Field",
                "Lping Pitcher");
                return;
            }

            if (TestPointLPingPitcher.TextLength == 0)
            {
                TestPointLPingPitcher.BackColor = System.Drawing.Color.Red;
                System.Windows.Forms.MessageBox.Show("Before you run a session please enter the name of the system where\nthe LPing Pitcher package is install in the box\ntitled 'System Pitcher Is Installed On' ",
                "Lping Pitcher");
                TestPointLPingPitcher.Focus();
                return;
            }

            if (TestPointLPingCatcher.TextLength == 0)
            {
                TestPointLPingCatcher.BackColor = System.Drawing.Color.Red;
                System.Windows.Forms.MessageBox.Show("Before you run a session please enter the name of the system where\nthe LPing Catcher package is install in the box\ntitled 'System Catcher Is Installed On' ",
                "Lping Pitcher");
                TestPointLPingCatcher.Focus();
                return;
            }

            // Below 500 ms the user chooses: Yes keeps the value, No resets it to 500 and
            // continues, and Cancel aborts the click. Both Yes and No fall through to start the
            // session.
            if (PacketSendTimeIntervalSEC.Value < 500)
            {
                 DialogResult DiagBox1 = System.Windows.Forms.MessageBox.Show("A Packet Xmit Interval of less than 500Ms may be preceived as\n" +
                "a Denial of Service Attack.\n\n" + "Click Yes if you want to continue.\n\n" +
                "Click No if you want to set the Packet Xmit Interval Timer back to its default value.\n\n" +
                "Click Cancel to re-enter a new Packet Xmit Interval Timer.", "Extreme Warning",System.Windows.Forms.MessageBoxButtons.YesNoCancel, System.Windows.Forms.MessageBoxIcon.Exclamation);

                 if (DiagBox1 == DialogResult.No)
                 {
                     PacketSendTimeIntervalSEC.Value = 500;
                     PacketSendTimeIntervalSEC.Refresh();
                 }
                 if (DiagBox1 == DialogResult.Cancel)
                     return;
            }

            // Per-session reset: the terminate text is sent inside every record, and the counter
            // restarts at 0 so the first record is Packet#1.
            TellCatcherToTerminate = "false";
            PitcherSendFrameCounter = 0;
            String strHostName;
            IPHostEntry ipHostInfo;

            // Resolves this machine's own name to get its address list; a failed lookup throws out
            // of the handler, since it is outside the try below.
            strHostName = Dns.GetHostName();
            ipHostInfo = Dns.GetHostEntry(strHostName);
            Int16 ipHostInfoLen = Convert.ToInt16(ipHostInfo.AddressList.Length);

            // Takes the first InterNetwork (IPv4) entry; setting p1 to the length ends the loop
            // after that match. ipAd and portNumber are assigned only on a match.
            for (Int16 p1 = 0; p1 <= ipHostInfoLen - 1; p1 += 1)
            {
                if (ipHostInfo.AddressList[p1].AddressFamily.ToString() == "InterNetwork")
                {
                    ipAd = ipHostInfo.AddressList[p1];
                    portNumber = Convert.ToUInt16(PortNumberBox.Value);
                    p1 = ipHostInfoLen;
                }
            }

            // A busy port leads to three outcomes: the user declines the search and the click
            // ends, the user picks a found port, or the search is cancelled.
            if (CheckIfTCPPortAvailable(portNumber) == false) // determine port connection is available
            {
                StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() +
                "- Connection Port " + Convert.ToString(portNumber) + " is not available. " +
                "Asking user if they would like to look for one.\n" + StatusWindow.Text;

                //Display message panel box asking user if they would like me to find an available port.
                string message1 = "Connection Port Number " + Convert.ToString(portNumber) + " is in use. " +
                    " Would you like me to find the an avialble Connection Port Number for you?";
                string caption1 = "Connertion Port Number Already In Use Message";

                MessageBoxButtons buttons1 = MessageBoxButtons.YesNo;
                MessageBoxDefaultButton defaultbutton1 = MessageBoxDefaultButton.Button2;
                MessageBoxIcon icon1 = MessageBoxIcon.Warning;
                // Button2 (No) is the default, so pressing Enter declines the search.
                DialogResult result1 = System.Windows.Forms.MessageBox.Show(message1, caption1, buttons1, icon1, defaultbutton1);

                //Code to find an available Port
                if (result1 == DialogResult.Yes)
                {
                    // Ports are tried in ascending order, and each one reported free is offered in
                    // turn. If the loop ends without a Yes, result1 is still Yes, so the No branch
                    // below is skipped and listening goes ahead on the port set before.
                    for (int i = 50000; i <= 60000; i++)
                    {
                        if (CheckIfTCPPortAvailable(i) == true) // determine port connection is available
                        {
                            string message2 = "Connection Port Number " + Convert.ToString(i) + " is available." +
                            "  Click 'Yes' if you would you like to use this port for the connection session.\n" + 
                            "Click 'No' if you would like to look for the next availble connection port.\n" +
                            "Click 'Cancel' if you would like to not have the LPing Pitcher look for an available Connection Port and enter your own.";
                            string caption2 = "Connection Port Number Available";

                            MessageBoxButtons buttons2 = MessageBoxButtons.YesNoCancel;
                            // Button3 (Cancel) is the default, so pressing Enter stops the search
                            // and ends the click.
                            MessageBoxDefaultButton defaultbutton2 = MessageBoxDefaultButton.Button3;
                            MessageBoxIcon icon2 = MessageBoxIcon.Information;
                            DialogResult result2 = MessageBox.Show(message2, caption2, buttons2, icon2, defaultbutton2);

                            if (result2 == DialogResult.Yes) // Unse the next available port and exit the FOR loop
                            {
                                StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() +
                                    "- User has elected to use the available Connection Port " + Convert.ToString(i) + "\n" + StatusWindow.Text;

                                // Both are set so the later 'Server is running' line, which reads
                                // PortNumberBox.Value, matches the port the listener binds to.
                                PortNumberBox.Value = i;
                                portNumber = i;

                                //Sind ths Message to the User
                                string message3 = "***IMPORTANT NOTE: Please remember to change the 'Connection Port Numnber' on the LPing Catcher to " + 
                                Convert.ToString(i) + ".";
                                string caption3 = "Connertion Port Number Available";
                                MessageBoxButtons buttons3 = MessageBoxButtons.OK;
                                MessageBoxDefaultButton defaultbutton3 = MessageBoxDefaultButton.Button1;
                                MessageBoxIcon icon3 = MessageBoxIcon.Asterisk;
                                System.Windows.Forms.MessageBox.Show(message3, caption3, buttons3, icon3, defaultbutton3);
                                break;
                            }
                            // No only logs and shows a note; the loop then moves on to the next
                            // port.
                            if (result2 == DialogResult.No) // Look for the next available port
                            {
                                StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() +
                                    "- User has elected not to use the discovered Connection Port " + Convert.ToString(i) + "\n" + StatusWindow.Text;

                                string message4 = "You have chossen not to use the available port that the LPing Pitcher has found.  Looking for the next available port.";
                                string caption4 = "Connertion Port Number Search Continues";
                                MessageBoxButtons buttons4 = MessageBoxButtons.OK;
                                MessageBoxDefaultButton defaultbutton4 = MessageBoxDefaultButton.Button1;
                                MessageBoxIcon icon4 = MessageBoxIcon.Asterisk;
                                System.Windows.Forms.MessageBox.Show(message4, caption4, buttons4, icon4, defaultbutton4);
                             }
                            if (result2 == DialogResult.Cancel) // No port connection is available - Exit LPing Pitcher
                            {
                                StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() +
                                    "- User has elected not to use the discovered Connection Port " + Convert.ToString(i) + " or search for the next available one.\n" + StatusWindow.Text;

                                string message5 = "You have chossen to not have the LPing Pitcher find you an available port. " +
                                    "  In order for the LPing session to work you must have an available 'Connection Port'. " +
                                    " Please enter one in the 'Connection Port Number' field.";
                                string caption5 = "Connertion Port Required";
                                MessageBoxButtons buttons5 = MessageBoxButtons.OK;
                                MessageBoxDefaultButton defaultbutton5 = MessageBoxDefaultButton.Button1;
                                MessageBoxIcon icon5 = MessageBoxIcon.Information;
                                System.Windows.Forms.MessageBox.Show(message5, caption5, buttons5, icon5, defaultbutton5);
                                return;
                            }
                        }
                    }
                }

                // No port connection is available - Exit LPing Pitcher
                if (result1 == DialogResult.No)
                {
                    StatusWindow.Text = DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() +
                        "- User has elected not to have the LPing Pitcher look for an available Connection Port.\n" + StatusWindow.Text;

                   //Display message panel advising the uses to only enter an available Connection Port.
                    string message6 = "You have chossen to not have the LPing Pitcher find you an available port. " +
                      "  In order for the LPing session to work you must have an available 'Connection Port'. " +
                      " Please enter one in the 'Connection Port Number' field.";
                    string caption6 = "Connertion Port Number Required";
                    MessageBoxButtons buttons6 = MessageBoxButtons.OK;
                    MessageBoxDefaultButton defaultbutton6 = MessageBoxDefaultButton.Button1;
                    MessageBoxIcon icon6 = MessageBoxIcon.Information;
                    System.Windows.Forms.MessageBox.Show(message6, caption6, buttons6, icon6, defaultbutton6);
                    return;
                }
            }

            // Cleared before the wait loop so a stop request left over from an earlier wait does
            // not end this one at once.
            StopListeningFlag = false;
            System.Net.Sockets.TcpListener tcpListener = null;

            try
            {
                // Bound to the single IPv4 address chosen above, so the Catcher must connect to
                // that address and port.
                tcpListener = new System.Net.Sockets.TcpListener(ipAd, portNumber);
                tcpListener.Start();
                Connect_Status_Box.Text = "Listening For Connection";
                Connect_Status_Box.BackColor = System.Drawing.Color.Yellow;
                Connect_Status_Box.ForeColor = System.Drawing.Color.Black;
                Connect_Status_Box.Refresh();
                // The start button is hidden and the stop-waiting button shown while listening, so
                // the user can only cancel during the wait.
                CL_B1.Visible = false;
                StopWaitingButton.Visible = true;
                groupBox7.Refresh();

                //Enabl timer that sends a screen update advising the user this Pitcher is wainting for a connection.
                ConnectionWaitTimer.Enabled = true;

                StatusWindow.Text = DateTime.Now.ToShortDateString()
                       + ", " + DateTime.Now.ToLongTimeString() + "-Listening on port " + this.portNumber + " for a connection.\n"
                                    + StatusWindow.Text;
                 StatusWindow.Refresh();

                Boolean blnPending = false;
                // Polls Pending instead of blocking in AcceptSocket. Each pass calls
                // Application.DoEvents so clicks, including the one that stops the wait, and timer
                // ticks still run on this UI thread. There is no sleep, so the loop spins until
                // one of the two flags changes.
                while (blnPending == false && StopListeningFlag == false) 
                {
                    if (tcpListener.Pending() == false)
                    {
                        Application.DoEvents();
                    }
                    else
                    {
                        StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "-Connection etablished " + StatusWindow.Text;
                        StatusWindow.Refresh();
                        blnPending = true;
                        Application.DoEvents();
                    }

                    // Checked after DoEvents, because a click handled there may have set the flag.
                    // The listener is stopped and the buttons, status box and wait timer go back
                    // to the pre-session state.
                    if (StopListeningFlag == true)
                    {
                        tcpListener.Stop();

                        //Sind ths Message to the User
                        string message8 = "\nNo longer listening for an LPing Catcher connection";
                        string caption8 = "LPing Pitcher Status Message";
                        MessageBoxButtons buttons8 = MessageBoxButtons.OK;
                        MessageBoxDefaultButton defaultbutton8 = MessageBoxDefaultButton.Button1;
                        MessageBoxIcon icon8 = MessageBoxIcon.Information;
                        System.Windows.Forms.MessageBox.Show(message8, caption8, buttons8, icon8, defaultbutton8);


                        Connect_Status_Box.Text = "Not Connected";
                        Connect_Status_Box.BackColor = System.Drawing.Color.Red;
                        Connect_Status_Box.ForeColor = System.Drawing.Color.Black;
                        Connect_Status_Box.Refresh();
                        CL_B1.Visible = true;
                        TC_B1.Visible = false;
                        StopWaitingButton.Visible = false;

                        ConnectionWaitTimer.Enabled = false;

                        // Status lines are put in front of the existing text, so the newest entry
                        // is always at the top of the window.
                        StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "- User has quit waiting for a connection from an LPing Catcher\n" + StatusWindow.Text;

                        StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "- Waiting for the user to start a new session.\n" + StatusWindow.Text;
                        return;
                    }
                }
            }
            catch (SocketException se)
            {
                // Failures from Start or Pending end the click after showing the exception text.
                System.Windows.Forms.MessageBox.Show("DIAGNOSTIC MESSAGE CODE - 0421121838 - " + se);
                return;
            }

            // Pending already reported a waiting connection, so AcceptSocket returns that
            // connection right away.
            Socket pitchSocket3 = tcpListener.AcceptSocket();
            // The port is freed once the Catcher is accepted, so a later session can listen on it.
            tcpListener.Stop();

            StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "-Server is running using port " + this.PortNumberBox.Value
                                        + "\n" + this.StatusWindow.Text;

            StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "-My local address is " + this.ipAd
                                        + "\n" + this.StatusWindow.Text;

            StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "-Connected to remote " + pitchSocket3.RemoteEndPoint
                                        + "\n" + this.StatusWindow.Text;

            StatusWindow.Refresh();

            // Records the session start time and the Catcher's remote endpoint (address:port) for
            // display.
            PitcherRunStartValue.Text = DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToLongTimeString();
            CatchersIPAddress.Text = Convert.ToString(pitchSocket3.RemoteEndPoint);
            Connect_Status_Box.Text = "Connected";
            Connect_Status_Box.BackColor = System.Drawing.Color.Green;
            Connect_Status_Box.ForeColor = System.Drawing.Color.White;
            Connect_Status_Box.Refresh();
            // Only the terminate button stays visible, and the forced-exit button is also disabled
            // for the running session.
            CL_B1.Visible = false;
            StopWaitingButton.Visible = false;
            TC_B1.Visible = true;
            PitcherForcedExitButton.Visible = false;
            PitcherForcedExitButton.Enabled = false;
            ConnectionWaitTimer.Enabled = false;

            // Kept in a field so the timer tick handlers can use the connection after this method
            // returns.
            PitchSocket3 = pitchSocket3;
            // The box value is used directly as milliseconds. Convert.ToInt16 throws
            // OverflowException for values above 32767.
            PitcherPacketTimer.Interval = Convert.ToInt16(PacketSendTimeIntervalSEC.Value);
            PitcherPacketTimer.Enabled = true;
            // The box is in seconds and the timer in milliseconds, so 5 becomes 5000.
            CheckForRcvStats.Interval = Convert.ToInt32(StatsRetrvIntervalBox.Value * 1000);
            CheckForRcvStats.Enabled = true;
            StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "-Starting to send packets at " + PacketSendTimeIntervalSEC.Value
                        + " Millisecond interval.\n" + StatusWindow.Text;
            StatusWindow.Refresh();
        }

        /// <summary>
        /// Sets the red 'Not Connected' state that the session handlers later switch to yellow or
        /// green, and hides the results graph menu item.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            Connect_Status_Box.Text = "Not Connected";
            Connect_Status_Box.BackColor = System.Drawing.Color.Red;
            Connect_Status_Box.ForeColor = System.Drawing.Color.White;
            Connect_Status_Box.Refresh();
            displayLPingResultsGraphsToolStripMenuItem.Visible = false;
        }

        private void PortTextLable_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Empty; the termination steps are in TC_B1_Click_1.
        /// </summary>
        private void TC_B1_Click(object sender, EventArgs e)
        {
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Starts a graceful end without closing the socket. The packet timer stays on, so the
        /// records after this carry 'Catcher To End Session Flag:true'. The stats timer stops, and
        /// the CheckIfConnectionTerminated timer takes over watching for the end of the connection.
        /// </summary>
        private void TC_B1_Click_1(object sender, EventArgs e)
        {
            StopButtonPressed = true;
            TellCatcherToTerminate = "true";

            Connect_Status_Box.Text = "Termination Pending";
            Connect_Status_Box.BackColor = System.Drawing.Color.Yellow;
            Connect_Status_Box.ForeColor = System.Drawing.Color.Black;
            CL_B1.Visible = false;
            TC_B1.Visible = false;
            PitcherForcedExitButton.Visible = false;

            CheckForRcvStats.Enabled = false;

            StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "-Checking if connection to Catcher has been gracfully terminated." +
                        "\n" + StatusWindow.Text;

            // Enabled before the end time is logged and CheckLatencyResult runs, so its first tick
            // can come only after this handler returns.
            CheckIfConnectionTerminated.Enabled = true;

            PitcherRunEndValue.Text = DateTime.Now.ToShortDateString() + " - " + DateTime.Now.ToLongTimeString();
            // Logs the value of the port box with the termination message.
            StatusWindow.Text = DateTime.Now.ToShortDateString()
                        + ", " + DateTime.Now.ToLongTimeString() + "-Pitcher per user request, has terminated "
                                        + this.PortNumberBox.Value
                                        + "\n" + this.StatusWindow.Text;
            StatusWindow.Refresh();

            CheckLatencyResult();
        }

        private void XmitEndStationDO_Click(object sender, EventArgs e)
        {

        }

        private void textBox1_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Reads into buffer[offset..offset+size) in non-blocking mode. WouldBlock, IOPending and
        /// NoBufferSpaceAvailable end the read early. A close, reset or abort from the peer also returns
        /// quietly. Callers must not assume all size bytes arrived. Any other socket error is
        /// rethrown.
        /// </summary>
        public static void PitchReceive(Socket socket, byte[] buffer, int offset, int size, int timeout)
        {
            // Timeout is in milliseconds against Environment.TickCount and is checked at the start
            // of each pass. For example, a start of 1000 with a timeout of 500 throws on the first
            // pass after TickCount exceeds 1500.
            int startTickCount = Environment.TickCount;
            int received = 0;   // how many bytes is already received

            // The socket is left non-blocking after return, which also affects later Send and
            // Receive calls on the same socket.
            socket.Blocking = false;
            do
            {
                if (Environment.TickCount > startTickCount + timeout)
                    throw new Exception("Timeout.");
                try
                {
                    // Each read fills the part that is still missing. With size 300 and 120 bytes
                    // already in, the next read targets offset+120 for at most 180 bytes.
                    int count = socket.Receive(buffer, offset + received, size - received, SocketFlags.None);
                    // No bytes means the peer has closed the connection: nothing more will come.
                    if (count == 0)
                        break;
                    received += count;
                }
                catch (SocketException ex)
                {
                    if (ex.SocketErrorCode == SocketError.WouldBlock ||
                        ex.SocketErrorCode == SocketError.IOPending ||
                        ex.SocketErrorCode == SocketError.NoBufferSpaceAvailable)
                    {
                        // socket buffer is probably empty, stop reading
                        break;
                    }
                    // A reset or abort stops the read with whatever bytes were received so far,
                    // and no error is raised.
                    if (ex.SocketErrorCode == SocketError.ConnectionAborted || ex.SocketErrorCode == SocketError.ConnectionReset)
                    {
                        break;
                    }
                    else
                        throw ex;  // any serious error occurr
                }
            } while (received < size);
        }
        /// <summary>
        /// Sends buffer[offset..offset+size) and loops until every byte is accepted, because Send
        /// may take only part of it. Full-buffer errors wait 30 ms and retry until the timeout. A
        /// reset, abort or close by the peer ends the send silently. Any other error is rethrown.
        /// </summary>
        public static void PitcherSend(Socket socket, byte[] buffer, int offset, int size, int timeout)
        {
            // Turns off Nagle coalescing so each small record is pushed out as soon as Send takes
            // it.
            socket.NoDelay = true;
            // Same millisecond timeout test as the receive helper. The packet tick passes 10000,
            // so a stalled send may block the UI thread for up to about ten seconds.
            int startTickCount = Environment.TickCount;
            int sent = 0;   // how many bytes is already sent
            do
            {
                if (Environment.TickCount > startTickCount + timeout)
                    throw new Exception("Timeout.");
                try
                {
                    // Moves past the bytes Send took. If 200 of 300 are accepted, the next call
                    // sends the last 100 from offset+200.
                    sent += socket.Send(buffer, offset + sent, size - sent, SocketFlags.None);
                    // Lets the UI process messages between partial sends, since this runs on the
                    // UI thread from a timer tick.
                    Application.DoEvents();
                }
                catch (SocketException ex)
                {
                    if (ex.SocketErrorCode == SocketError.WouldBlock ||
                        ex.SocketErrorCode == SocketError.IOPending ||
                        ex.SocketErrorCode == SocketError.NoBufferSpaceAvailable)
                    {
                        Application.DoEvents();
                        // Waits 30 ms after a full-buffer error before trying the same remaining
                        // bytes again.
                        System.Threading.Thread.Sleep(30);
                    }
                    else
                    {
                        // any serious error occurr; Mono reports a send to a peer that has
                        // closed the connection as Shutdown
                        if (ex.SocketErrorCode == SocketError.ConnectionAborted || ex.SocketErrorCode == SocketError.ConnectionReset || ex.SocketErrorCode == SocketError.Shutdown)
                        {
                            // A closed, reset or aborted connection ends the send quietly with the
                            // remaining bytes unsent; the next tick's Connected check then handles
                            // the lost Catcher.
                            break;
                        }
                        else
                            throw ex;  
                    }
                }
            } while (sent < size);
        }

        /// <summary>
        /// Fires each PitcherPacketTimer interval and builds one fixed-format record per tick. Each
        /// record carries the frame number, current settings, the terminate flag, how late this
        /// tick fired compared with the set interval, and two Pitcher timestamps. It then sends the
        /// record synchronously through PitcherSend.
        /// </summary>
        private void PitcherPacketTimer_Tick(object sender, EventArgs e)
        {
            //Check if the Catcher has unexpectly terminated  
            //otherwise the SOCKET.Send method will continue to xmit.
            //This will stop the send process and give a catcher terminated by the network message.
            if (this.PitchSocket3.Connected == false)
            {
                // Socket.Connected reflects the state as of the last socket operation, so a lost
                // Catcher is noticed on the tick after a failed send. No record is sent on that
                // tick.
                CatchRequesttTermination();
                return;
            }

            //Calculate the tick delta between tickstamp
            Int64 iPresentTimerStampTics = System.DateTime.Now.Ticks;
            
            // While PreviousTimerStampTics is still 0, only the stamp is stored and
            // CurrentDeltaTimerMs keeps its prior value. The field is not reset when a session
            // starts.
            if (PreviousTimerStampTics == 0)
            {
               PreviousTimerStampTics = iPresentTimerStampTics;
            }
            else
            {
                // Ticks are 100 ns, so dividing by 10000 gives milliseconds. For example, with a
                // 1000 ms interval and 10,230,000 ticks between calls, the result is 1023 - 1000 =
                // 23 ms of lag. A tick that fires early would go negative and is clamped to 0.
                CurrentDeltaTimerMs = ((iPresentTimerStampTics - PreviousTimerStampTics) / 10000) - Convert.ToInt16(PacketSendTimeIntervalSEC.Value);
                if (CurrentDeltaTimerMs < 0)
                {
                    CurrentDeltaTimerMs = 0;
                }
                PreviousTimerStampTics = iPresentTimerStampTics;
            }
            
            // The two radio buttons become YES/NO text fields in the record.
            string strTimeSyncFlag = "NO";
            if (TimeSyncRadioButton.Checked == true)
                strTimeSyncFlag = "YES";
            else
                strTimeSyncFlag = "NO";

            string strPCTimeSycnFlag = "NO";
            if (PCsAreSyncedRadioButton.Checked == true)
                strPCTimeSycnFlag = "YES";
            else
                strPCTimeSycnFlag = "NO";

            // Incremented before the record is built, so the first tick of a session sends
            // Packet#1.
            PitcherSendFrameCounter = PitcherSendFrameCounter + 1;

            // Every field is written as 'Label:value' and followed by a comma, including the last
            // one. The readable time and the tick value come from two separate DateTime.Now calls,
            // so they can differ slightly. The readable time uses a 12-hour clock with an AM/PM
            // marker.
            PitchMessageToBeSent = "Packet#" + PitcherSendFrameCounter.ToString() + ",Pitcher interval:" + PitcherPacketTimer.Interval.ToString()
                        + "Ms,Stats Retrieve Timer:" + StatsRetrvIntervalBox.Value.ToString() + ",Catcher To End Session Flag:" + TellCatcherToTerminate
                        + ",Voice Latency Limit:" + VoiceLatencyUpperLimmitValue.Value.ToString() + ",Video Latency Limit:" + VideoLatencyUpperLimmitValue.Value.ToString()
                        + ",Custom Latency Limit:" + CustomLatencyUpperLimmitValue.Value.ToString()
                        + ",TramsmitTimerLag:" + Convert.ToString(CurrentDeltaTimerMs)
                        + ",Pitcher time:" + System.DateTime.Now.ToString("MM/dd/yyyy hh:mm:ss.fff tt") + ",Pitcher time ticks:" + System.Convert.ToString(System.DateTime.Now.Ticks)
                        + ",TimeSyncFlag:" + strTimeSyncFlag + ",PCTimeSyncFlag:" + strPCTimeSycnFlag + ",";

            // Pads with '*' up to 300 characters; a record that is already 300 or longer is sent
            // unpadded at its full length.
            string strPitcherMessageBufferFilledWithStars = Form1.PitcherPadRight(PitchMessageToBeSent, "*", 300);

            // The length passed is the string's character count, which equals the UTF-8 byte count
            // only while the text is all ASCII.
            PitcherSend(PitchSocket3, System.Text.Encoding.UTF8.GetBytes(strPitcherMessageBufferFilledWithStars),
                                                                0, strPitcherMessageBufferFilledWithStars.Length, 10000);

            // Update label count on the base frame
            this.NumberFramesSentValue.Text = PitcherSendFrameCounter.ToString();
        }

        /// <summary>
        /// Appends the pad string once for each character the input is short of the target length.
        /// For example, ("abc", "*", 5) gives "abc**". A multi-character pad would overshoot the
        /// target, and a target at or below the input length returns the input unchanged.
        /// </summary>
        public static string PitcherPadRight(string PPR_String, string PPR_PadCharacter, int PPR_TotalStringLength)
        {
            string strNewString = PPR_String;
            for (int intX = 0; intX < PPR_TotalStringLength - PPR_String.Length; intX++)
            {
                strNewString = strNewString + PPR_PadCharacter;
            }
            return strNewString;
        }

        /// <summary>
        /// Advances the counter without sending. With 7 sent, one click makes the next record
        /// Packet#9.
        /// </summary>
        private void FrameCounterDiagButton_Click(object sender, EventArgs e)
        {
            PitcherSendFrameCounter = PitcherSendFrameCounter + 1;
        }

        private void StatusBoxLabel_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Advances the counter by five without sending. With 7 sent, one click makes the next
        /// record Packet#13.
        /// </summary>
        private void FrameCounterDiagButton2_Click(object sender, EventArgs e)
        {
            PitcherSendFrameCounter = PitcherSendFrameCounter + 5;
        }
    }
}
