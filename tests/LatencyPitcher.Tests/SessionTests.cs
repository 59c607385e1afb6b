/*
 * Runs full Pitcher sessions against a catcher: checking the set-up fields before listening, the
 * interval and clock choices, busy ports, listening and stopping, and the statistics the catcher
 * sends back and how they are graded. Each test starts a Pitcher and fills the set-up through the
 * Session helpers. It then either launches a catcher process or holds a raw TcpClient to write
 * frames and replies directly. Message boxes are closed by Answer, whose returned text is checked,
 * so the order of Answer calls must match the order in which the Pitcher raises its dialogs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace LatencyPitcher.Tests
{
    public class SessionTests
    {
        /// <summary>
        /// The text the evaluation shows when nothing is highlighted; it is the first message after
        /// Stop and the second when the catcher ends the session.
        /// </summary>
        private const string NoIssues = "No latency issues found between the two endpoints.";

        [Fact]
        public void ListenChecksTheSetUpFieldsInTurn()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                pitcher.Click("CL_B1");
                // Each Listen click reports only the first missing field, so the fields are filled
                // one at a time between clicks, and the box at fault turns red.
                Assert.StartsWith("Before you run a session please enter a session\ndescription", pitcher.Answer(DialogResult.OK));
                Assert.Equal(Color.Red, Session.Colour(pitcher, "SessionDescription"));
                pitcher.Do(() => pitcher.Get<TextBox>("SessionDescription").Text = "Set-up checks");

                pitcher.Click("CL_B1");
                Assert.StartsWith("Before you run a session please select a network type", pitcher.Answer(DialogResult.OK));
                pitcher.Do(() => pitcher.Get<RadioButton>("NetWorkTypeRadButton2").Checked = true);

                pitcher.Click("CL_B1");
                Assert.Contains("'System Pitcher Is Installed On'", pitcher.Answer(DialogResult.OK));
                Assert.Equal(Color.Red, Session.Colour(pitcher, "TestPointLPingPitcher"));
                pitcher.Do(() => pitcher.Get<TextBox>("TestPointLPingPitcher").Text = "pitcher-host");

                pitcher.Click("CL_B1");
                Assert.Contains("'System Catcher Is Installed On'", pitcher.Answer(DialogResult.OK));
                Assert.Equal(Color.Red, Session.Colour(pitcher, "TestPointLPingCatcher"));
                pitcher.Do(() =>
                {
                    pitcher.Get<TextBox>("TestPointLPingCatcher").Text = "catcher-host";
                    // A port from FreePort keeps the later clicks from meeting the port-in-use
                    // prompt.
                    pitcher.Get<NumericUpDown>("PortNumberBox").Value = Pitcher.FreePort();
                    // An interval of 200 makes the following clicks raise the wait warning tested
                    // below.
                    pitcher.Get<NumericUpDown>("PacketSendTimeIntervalSEC").Value = 200;
                });
                // With every field filled, the description box is back to white.
                Assert.Equal(Color.White, Session.Colour(pitcher, "SessionDescription"));

                // Cancel stops, No resets the interval to 500 and goes on, Yes keeps it.
                pitcher.Click("CL_B1");
                Assert.StartsWith(Session.WaitWarning, pitcher.Answer(DialogResult.Cancel));
                Assert.Equal("Not Connected", Session.Status(pitcher));
                pitcher.Click("CL_B1");
                Assert.StartsWith(Session.WaitWarning, pitcher.Answer(DialogResult.No));
                pitcher.WaitFor(() => Session.Status(pitcher) == "Listening For Connection");
                Assert.Equal(500, pitcher.Call(() => pitcher.Get<NumericUpDown>("PacketSendTimeIntervalSEC").Value));
                // Listening is stopped before the interval is set again, so the next Listen starts
                // from Not Connected.
                StopWaiting(pitcher);
                pitcher.Do(() => pitcher.Get<NumericUpDown>("PacketSendTimeIntervalSEC").Value = 200);
                Session.Listen(pitcher);
                Assert.Equal(200, pitcher.Call(() => pitcher.Get<NumericUpDown>("PacketSendTimeIntervalSEC").Value));
            }
        }

        [Fact]
        public void NetworkTypeAndClockChoicesSetTheIntervalAndTravelInEveryFrame()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                int port = Session.Prepare(pitcher, 800);
                NumericUpDown interval = pitcher.Get<NumericUpDown>("PacketSendTimeIntervalSEC");
                GroupBox clockMode = pitcher.Get<GroupBox>("PCClockSyncMode");

                // Post is used wherever the change raises a message box, so that Answer can close
                // it; Do is used where none appears.
                pitcher.Post(() => pitcher.Get<RadioButton>("TimeSyncRadioButton").Checked = true);
                Assert.Contains("'PC Clock Synchronization Mode'", pitcher.Answer(DialogResult.OK));
                // Time sync mode forces the interval to 5000 and locks both the interval box and
                // the clock mode group.
                Assert.Equal(5000, pitcher.Call(() => interval.Value));
                Assert.False(pitcher.Call(() => interval.Enabled || clockMode.Enabled));

                // Each network type, tried in turn from an interval of 800, puts the interval back
                // to 500, unlocks both controls and clears time sync.
                foreach (string type in new[] { "NetWorkTypeRadButton3", "NetWorkTypeRadButton2", "NetWorkTypeRadButton1" })
                {
                    pitcher.Do(() => interval.Value = 800);
                    pitcher.Do(() => pitcher.Get<RadioButton>(type).Checked = true);
                    Assert.Equal(500, pitcher.Call(() => interval.Value));
                    Assert.True(pitcher.Call(() => interval.Enabled && clockMode.Enabled));
                    Assert.False(pitcher.Call(() => pitcher.Get<RadioButton>("TimeSyncRadioButton").Checked));
                }

                // Clocks-synced mode is chosen before time sync is selected again, so the first
                // frame carries YES in both TimeSyncFlag and PCTimeSyncFlag.
                pitcher.Post(() => pitcher.Get<RadioButton>("PCsAreSyncedRadioButton").Checked = true);
                Assert.Contains("'Clocks Are Sync'ed Mode'", pitcher.Answer(DialogResult.OK));
                pitcher.Post(() => pitcher.Get<RadioButton>("TimeSyncRadioButton").Checked = true);
                pitcher.Answer(DialogResult.OK);

                using (TcpClient catcher = Session.ConnectRaw(pitcher, port))
                {
                    string frame = Session.ReadFrame(catcher);
                    // The first frame is packet 1 and holds the 5000 ms interval, the limits 150,
                    // 200 and 300 and both flags, and it is padded to its end with asterisks.
                    Assert.Matches(@"^Packet#1,Pitcher interval:5000Ms,Stats Retrieve Timer:1,Catcher To End Session Flag:false,Voice Latency Limit:150,Video Latency Limit:200,Custom Latency Limit:300,TramsmitTimerLag:0,Pitcher time:[^,]+,Pitcher time ticks:\d+,TimeSyncFlag:YES,PCTimeSyncFlag:YES,\*+$", frame);
                }
            }
        }

        [Fact]
        public void PortInUseIsReportedAndAFreePortCanBeSearchedFor()
        {
            // An active connection holds the port, as the Pitcher's check sees ports in use.
            int busy = Pitcher.FreePort();
            TcpListener holder = new TcpListener(IPAddress.Loopback, busy);
            holder.Start();
            using (TcpClient client = new TcpClient(IPAddress.Loopback.ToString(), busy))
            using (TcpClient held = holder.AcceptTcpClient())
            using (Pitcher pitcher = Pitcher.Started())
            {
                Session.Prepare(pitcher, 500);
                pitcher.Do(() => pitcher.Get<NumericUpDown>("PortNumberBox").Value = busy);

                pitcher.Click("CL_B1");
                // Answering No declines the search; the Pitcher then only asks for a port to be
                // entered and stays Not Connected.
                Assert.StartsWith("Connection Port Number " + busy + " is in use.", pitcher.Answer(DialogResult.No));
                Assert.Contains("Please enter one in the 'Connection Port Number' field.", pitcher.Answer(DialogResult.OK));
                Assert.Equal("Not Connected", Session.Status(pitcher));

                pitcher.Click("CL_B1");
                pitcher.Answer(DialogResult.Yes);
                // Yes starts the search. No turns down the first offer and the Pitcher says it
                // looks further. Cancel on the second, higher offer ends the search without a
                // port.
                int first = OfferedPort(pitcher.Answer(DialogResult.No));
                Assert.Contains("Looking for the next available port.", pitcher.Answer(DialogResult.OK));
                Assert.True(OfferedPort(pitcher.Answer(DialogResult.Cancel)) > first);
                Assert.Contains("Please enter one in the 'Connection Port Number' field.", pitcher.Answer(DialogResult.OK));
                Assert.Equal("Not Connected", Session.Status(pitcher));

                pitcher.Click("CL_B1");
                pitcher.Answer(DialogResult.Yes);
                // A new search offers the same first port again. Yes takes it, the Pitcher reports
                // the change the catcher must match, starts listening and shows that port in the
                // port box.
                Assert.Equal(first, OfferedPort(pitcher.Answer(DialogResult.Yes)));
                Assert.EndsWith("'Connection Port Numnber' on the LPing Catcher to " + first + ".", pitcher.Answer(DialogResult.OK));
                pitcher.WaitFor(() => Session.Status(pitcher) == "Listening For Connection");
                Assert.Equal(first, pitcher.Call(() => pitcher.Get<NumericUpDown>("PortNumberBox").Value));
                StopWaiting(pitcher);
            }
            // The holder listener is stopped only after the connected pair and the Pitcher are
            // disposed.
            holder.Stop();
        }

        [Fact]
        public void ListeningShowsItsStatusUntilStoppedOrTheCatcherConnects()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                int port = Session.Prepare(pitcher);
                Session.Listen(pitcher);
                string waiting = "-Listening on port " + port + " for a connection.";
                // Two or more copies of the waiting line show that it is written again while the
                // Pitcher keeps listening.
                pitcher.WaitFor(() => Regex.Matches(Session.Text(pitcher, "StatusWindow"), Regex.Escape(waiting)).Count >= 2, 8);
                StopWaiting(pitcher);
                // Stopping brings the Listen button back.
                Assert.True(pitcher.Call(() => pitcher.Get<Button>("CL_B1").Visible));

                // A minute between statistics is a timer of 60000 ms.
                pitcher.Do(() => pitcher.Get<NumericUpDown>("StatsRetrvIntervalBox").Value = 60);
                Process catcher = Session.Connect(pitcher, port);
                // Once the catcher connects, the status box turns green and the catcher's address
                // is shown as a dotted IPv4 address with a port.
                Assert.Equal(Color.Green, Session.Colour(pitcher, "Connect_Status_Box"));
                Assert.Matches(@"^\d+\.\d+\.\d+\.\d+:\d+$", Session.Text(pitcher, "CatchersIPAddress"));
                Assert.NotEqual("", Session.Text(pitcher, "PitcherRunStartValue"));
                System.Windows.Forms.Timer polling = pitcher.Get<System.Windows.Forms.Timer>("CheckForRcvStats");
                pitcher.WaitFor(() => pitcher.Call(() => polling.Enabled && polling.Interval == 60000));
                // Once the Catcher is accepted the port is no longer listened on.
                Assert.Throws<SocketException>(() => new TcpClient(Dns.GetHostName(), port).Close());
                // Killing the catcher ends its process before the Pitcher is disposed.
                catcher.Kill();
            }
        }

        [Fact]
        public void FramesAndStatisticsFlowAndAreGradedFromTenPackets()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                int port = Session.Prepare(pitcher);
                Process catcher = Session.Connect(pitcher, port);
                // Grading waits for ten packets, so the test first waits for at least ten reported
                // frames before expecting the voice value to turn green.
                pitcher.WaitFor(() => int.Parse(Session.Text(pitcher, "NumFramesSentToCatcherValue")) >= 10);
                pitcher.WaitFor(() => Session.Colour(pitcher, "NumFramesAboveVoiceLimmitValue") == Color.Green);
                Assert.True(int.Parse(Session.Text(pitcher, "NumberFramesSentValue")) >= 10);
                Assert.True(pitcher.Call(() => pitcher.Get<Button>("TC_B1").Enabled));
                // No frame is expected to be lost, so the share received reads 100.
                Assert.Equal("100", Session.Text(pitcher, "PerCentFramesCatcherRcvdValue"));
                Assert.True(int.Parse(Session.Text(pitcher, "MinLatencyBoxValue")) <= int.Parse(Session.Text(pitcher, "MaxLatencyBoxValue")));

                // 0 stops polling and shows the red label; another value starts it again.
                System.Windows.Forms.Timer polling = pitcher.Get<System.Windows.Forms.Timer>("CheckForRcvStats");
                Control disabled = pitcher.Get<Control>("StatsRetrieveDisableLable");
                pitcher.Do(() => pitcher.Get<NumericUpDown>("StatsRetrvIntervalBox").Value = 0);
                Assert.True(pitcher.Call(() => !polling.Enabled && disabled.Visible));
                pitcher.Do(() => pitcher.Get<NumericUpDown>("StatsRetrvIntervalBox").Value = 2);
                // A value of 2 seconds gives a 2000 ms timer.
                Assert.True(pitcher.Call(() => polling.Enabled && polling.Interval == 2000 && !disabled.Visible));
                catcher.Kill();
            }
        }

        [Fact]
        public void StoppingTellsTheCatcherToEndAndEvaluatesTheResults()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                int port = Session.Prepare(pitcher);
                Process catcher = Session.Connect(pitcher, port);
                pitcher.WaitFor(() => pitcher.Call(() => pitcher.Get<Button>("TC_B1").Enabled));
                pitcher.Click("TC_B1");
                // Stop first shows the evaluation and then the catcher's request to end, after
                // which TRGD1 on the main form becomes visible.
                Assert.Equal(NoIssues, pitcher.Answer(DialogResult.OK));
                Assert.Equal("Catcher has requested Pitcher\nTo terminate session", pitcher.Answer(DialogResult.OK));
                pitcher.WaitFor(() => pitcher.Call(() => pitcher.Main.TRGD1.Visible));
                // The catcher process must exit within 10 seconds and report on its output that
                // the Pitcher ended the session; the status then returns to Not Connected and an
                // end time is shown.
                Assert.True(catcher.WaitForExit(10000));
                Assert.Contains("The Pitcher has ended the session.", catcher.StandardOutput.ReadToEnd());
                pitcher.WaitFor(() => Session.Status(pitcher) == "Not Connected", 15);
                Assert.NotEqual("", Session.Text(pitcher, "PitcherRunEndValue"));
            }
        }

        [Fact]
        public void CatcherEndingTheSessionIsNoticedAndTheResultsEvaluated()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                int port = Session.Prepare(pitcher);
                Session.Connect(pitcher, port, 30);
                // When the catcher ends the session the order is reversed: its request comes
                // first, then the evaluation.
                Assert.Equal("Catcher has requested Pitcher\nTo terminate session", pitcher.Answer(DialogResult.OK));
                Assert.Equal(NoIssues, pitcher.Answer(DialogResult.OK));
                pitcher.WaitFor(() => pitcher.Call(() => pitcher.Main.TRGD1.Visible));
                Assert.NotEqual("", Session.Text(pitcher, "PitcherRunEndValue"));
            }
        }

        [Fact]
        public void TooFewPacketsEndTheProgramWithMoreDataNeeded()
        {
            // This case runs in a separate program through ChildProgram, and only that program's
            // output is checked.
            string output = ChildProgram.Run("more-data-needed");
            Assert.Contains("Not enough data gathered we need at least 10 packets to be processed.", output);
        }

        [Fact]
        public void StatisticsAreReadFromTheReplyAndGradedByShareAboveEachLimit()
        {
            using (Pitcher pitcher = Pitcher.Started())
            using (TcpClient catcher = Session.ConnectRaw(pitcher, Session.Prepare(pitcher)))
            {
                // Under 10 packets nothing is graded and Stop stays disabled.
                Session.SendStatistics(catcher, 9, 5, 5, 5);
                // With nine packets, 5 of 9 above the voice limit would be more than half, yet the
                // box stays white.
                pitcher.WaitFor(() => Session.Text(pitcher, "NumFramesSentToCatcherValue") == "9");
                Assert.Equal("5", Session.Text(pitcher, "NumFramesAboveVoiceLimmitValue"));
                Assert.Equal(Color.White, Session.Colour(pitcher, "NumFramesAboveVoiceLimmitValue"));
                Assert.False(pitcher.Call(() => pitcher.Get<Button>("TC_B1").Enabled));

                // Shares between 9% and 10%, or 4% and 5%, take the colour of the band they fall in.
                Session.SendStatistics(catcher, 1000, 95, 45, 99);
                // Traced: 95 of 1000 is 9.5% and 99 of 1000 is 9.9%, both yellow; 45 of 1000 is
                // 4.5%, which is green.
                pitcher.WaitFor(() => Session.Text(pitcher, "NumFramesSentToCatcherValue") == "1000");
                Assert.Equal(new[] { Color.Yellow, Color.Green, Color.Yellow },
                    new[] { "NumFramesAboveVoiceLimmitValue", "NumFramesAboveVideoLimmitValue", "NumFramesAboveCustomLimmitValue" }
                    .Select(box => Session.Colour(pitcher, box)));

                // 10% and over is red, 5% to under 10% yellow, under 5% green.
                Session.SendStatistics(catcher, 100, 10, 5, 4);
                pitcher.WaitFor(() => Session.Text(pitcher, "NumFramesSentToCatcherValue") == "100");
                // With 100 packets the shares equal the counts: 10, 5 and 4 percent, which give
                // red, yellow and green for both the counts and their percentages.
                Assert.Equal(new[] { "3", "90", "12", "99", "1", "99", "1", "10", "5", "4" },
                    new[] { "MinLatencyBoxValue", "MaxLatencyBoxValue", "AverageLatencyBoxValue", "NumFramesCatcherRcvdValue", "NumFramesCatcherDroppedValue",
                        "PerCentFramesCatcherRcvdValue", "PerCentFramesCatcherDroppedValue", "PerCentFramesAboveVoiceLimmitValue", "PerCentFramesAboveVideoLimmitValue", "PerCentFramesAboveCustomLimmitValue" }
                    .Select(box => Session.Text(pitcher, box)));
                Assert.Equal(new[] { Color.Red, Color.Yellow, Color.Green, Color.Red, Color.Yellow, Color.Green },
                    new[] { "NumFramesAboveVoiceLimmitValue", "NumFramesAboveVideoLimmitValue", "NumFramesAboveCustomLimmitValue",
                        "PerCentFramesAboveVoiceLimmitValue", "PerCentFramesAboveVideoLimmitValue", "PerCentFramesAboveCustomLimmitValue" }
                    .Select(box => Session.Colour(pitcher, box)));
                Assert.True(pitcher.Call(() => pitcher.Get<Button>("TC_B1").Enabled));

                // A reply whose first tag stands at its very start is not read.
                byte[] atStart = System.Text.Encoding.UTF8.GetBytes("MinLatency:7,MaxLatency:7,");
                catcher.GetStream().Write(atStart, 0, atStart.Length);
                Thread.Sleep(2500);
                // After the pause, the minimum still shows 3 from the previous reply.
                Assert.Equal("3", Session.Text(pitcher, "MinLatencyBoxValue"));

                // Any red is evaluated before yellow: a trace route is offered; No shows the report.
                pitcher.Click("TC_B1");
                Assert.Contains("there are RED highlighted value(s)", pitcher.Answer(DialogResult.No));
                pitcher.WaitFor(() => pitcher.Call(() => pitcher.Main.TRGD1.Visible));
            }
        }

        [Fact]
        public void YellowResultsOfferATraceRoute()
        {
            using (Pitcher pitcher = Pitcher.Started())
            using (TcpClient catcher = Session.ConnectRaw(pitcher, Session.Prepare(pitcher)))
            {
                Session.SendStatistics(catcher, 20, 1, 0, 0);
                // One of 20 is 5%, the lowest yellow share, so the voice box turns yellow and,
                // with no red value, the yellow message is raised.
                pitcher.WaitFor(() => Session.Colour(pitcher, "NumFramesAboveVoiceLimmitValue") == Color.Yellow);
                pitcher.Click("TC_B1");
                Assert.Contains("there are Yellow highlight value(s)", pitcher.Answer(DialogResult.No));
            }
        }

        /// <summary>
        /// Reads the number out of an offer such as "Connection Port Number 5001 is available.",
        /// giving 5001.
        /// </summary>
        private static int OfferedPort(string offer)
        {
            return int.Parse(Regex.Match(offer, @"^Connection Port Number (\d+) is available\.").Groups[1].Value);
        }

        /// <summary>
        /// Ends listening by confirming the stop with Yes, closing the notice with OK and waiting
        /// for Not Connected; tests call it whenever they leave the Pitcher listening.
        /// </summary>
        private static void StopWaiting(Pitcher pitcher)
        {
            pitcher.Click("StopWaitingButton");
            Assert.Contains("stop listening for a connection", pitcher.Answer(DialogResult.Yes));
            Assert.Contains("No longer listening for an LPing Catcher connection", pitcher.Answer(DialogResult.OK));
            pitcher.WaitFor(() => Session.Status(pitcher) == "Not Connected");
        }
    }
}
