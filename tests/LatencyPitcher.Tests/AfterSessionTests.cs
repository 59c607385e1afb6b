/*
 * These end-to-end tests drive a running Pitcher window through the end of a session: the optional
 * trace route after a limit warning, the results report and its charts, the colour buttons,
 * printing, exit and the help file. Each test starts its own Pitcher and usually a raw catcher
 * connection from Session, then acts on controls only through pitcher.Do and pitcher.Call, which
 * run on the window thread. StopWithStatistics is the shared step: it sends a catcher summary with
 * chosen counts of frames above the voice, video and custom limits, then presses Stop. That
 * summary raises the RED-values prompt, and the button used to answer it decides whether a trace
 * route runs before the report opens.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using Xunit;

namespace LatencyPitcher.Tests
{
    public class AfterSessionTests
    {
        /// <summary>
        /// The opening words of the prompt shown at Stop when a limit was exceeded; answering Yes
        /// starts a trace route, and No goes straight to the report.
        /// </summary>
        private const string RedOffer = "there are RED highlighted value(s)";

        [Fact]
        public void TraceRouteToTheCatcherFillsTheHopListTotalsAndChartThenShowsTheReport()
        {
            using (Pitcher pitcher = Pitcher.Started())
            using (TcpClient catcher = Session.ConnectRaw(pitcher, Session.Prepare(pitcher)))
            {
                // The report of an earlier session is still open while the hops are charted;
                // its controls are only touched from the window thread.
                pitcher.Do(() => pitcher.Main.TRGD1.Show());
                // While this static flag is set, touching a control from any other thread throws,
                // so the trace route and chart filling must marshal every update. It is reset in
                // finally because the flag is shared by every test in the process.
                Control.CheckForIllegalCrossThreadCalls = true;
                try
                {
                    // 10 of 100 frames above the voice limit is enough to raise the RED prompt,
                    // and answering Yes starts a trace route to the catcher.
                    StopWithStatistics(pitcher, catcher, 100, 10, 0, 0);
                    Assert.Contains(RedOffer, pitcher.Answer(DialogResult.Yes));
                    Assert.StartsWith("Depending on the number of hops this Trace Route may take up to 2 minutes", pitcher.Answer(DialogResult.OK));
                    // The menu item that reopens the report is checked for visibility to tell that
                    // the trace route has ended; the long wait allows for the two minutes
                    // announced just before.
                    pitcher.WaitFor(() => pitcher.Call(() => pitcher.Get<ToolStripMenuItem>("displayLPingResultsGraphsToolStripMenuItem").Visible), 130);
                }
                finally
                {
                    Control.CheckForIllegalCrossThreadCalls = false;
                }

                string status = Session.Text(pitcher, "StatusWindow");
                Assert.Contains("Trace Route--100 percent complete", status);
                Assert.Contains("Trace Route Hop 1--", status);
                // The hop count is taken from the fourth series, Reference; the next assert
                // requires all three probe series to hold one point per hop as well.
                int hops = pitcher.Call(() => pitcher.Main.TRGD1.TraceRouteChart1.Series[3].Points.Count);
                Assert.InRange(hops, 1, TraceRouteWrapper.MaxHops);
                Assert.All(pitcher.Main.TRGD1.TraceRouteChart1.Series, series => Assert.Equal(hops, series.Points.Count));
                string[] sorted = Session.Text(pitcher, "SortedTraceRouteDatarichTextBox1").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
                // The sorted list must hold three lines per hop.
                Assert.Equal(3 * hops, sorted.Length);
                Assert.StartsWith("1) Hop #", sorted[0]);
                // The total is either a whole number, possibly negative, or the failure text that
                // replaces it when any hop failed.
                Assert.Matches(@"^(-?\d+|N/A TR Hop Failure)$", Session.Text(pitcher, "TraceRouteTotalSeries1textBox"));
                Assert.True(pitcher.Call(() => pitcher.Get<GroupBox>("TraceRoute_GroupBox").Visible));
            }
        }

        [Fact]
        public void TraceRouteThatFailsSaysSoAndShowsTheReportWithNoHops()
        {
            using (Pitcher pitcher = Pitcher.Started())
            using (TcpClient catcher = Session.ConnectRaw(pitcher, Session.Prepare(pitcher)))
            {
                // A name under the reserved .invalid domain never resolves, so the trace route is
                // certain to fail.
                pitcher.Do(() => pitcher.Get<TextBox>("CatchersIPAddress").Text = "nohost.invalid");
                StopWithStatistics(pitcher, catcher, 100, 10, 0, 0);
                Assert.Contains(RedOffer, pitcher.Answer(DialogResult.Yes));
                pitcher.Answer(DialogResult.OK);
                pitcher.WaitFor(() => pitcher.Call(() => pitcher.Main.TRGD1.Visible));
                Assert.Contains(" Trace Route failed: ", Session.Text(pitcher, "StatusWindow"));
                // The sorted box keeps its starting text, and no hop reaches the chart, yet the
                // report is still shown.
                Assert.Equal("No Sort Data Processed Yet", Session.Text(pitcher, "SortedTraceRouteDatarichTextBox1"));
                Assert.Empty(pitcher.Main.TRGD1.TraceRouteChart1.Series[3].Points);
            }
        }

        [Fact]
        public void HopListIsSortedFailuresAreNamedAndWarningsFollowTheNetworkType()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                // Four hop results are written straight into the form's sort arrays; a value of -1
                // marks a failed hop, and its reason follows "address of " or "and " in the
                // address text.
                pitcher.Do(() =>
                {
                    Form1 main = pitcher.Main;
                    main.NetWorkTypeRadButton2.Checked = true;
                    main.TraceRouteNumEntriesInListToSort = 4;
                    new[] { 5, -1, 60, -1 }.CopyTo(main.TraceRouteMSTR_To_Sort_Hop_Value, 0);
                    new[] { 1, 1, 2, 2 }.CopyTo(main.TraceRouteMSTR_To_Sort_Hop_Count, 0);
                    new[] { "to starting gateway address of 10.0.0.1", "to starting gateway address of Request timed out.",
                        "between  10.0.0.1 and 10.0.0.2", "between  10.0.0.1 and TTL value reached zero." }.CopyTo(main.TraceRouteMSTR_To_Sort_Dest_Addr, 0);
                    main.TRLocalValueExeceded = true;
                    main.TRUserControllValueExeceded = true;
                    main.TRUncontrolledValueExeceded = true;
                });
                // The completion handler is called directly, with no result and no cancellation,
                // so the sort and warnings run without a real trace route.
                pitcher.Invoke("backgroundWorker1_RunWorkerCompleted", null, new System.ComponentModel.RunWorkerCompletedEventArgs(null, null, false));
                Assert.Contains("your External User Controlled network.  The trace route did show one or more hops this exceded 50ms", pitcher.Answer(DialogResult.OK));
                Assert.Contains("The trace route did show failures between one of more hops.", pitcher.Answer(DialogResult.OK));
                // Successful hops come first in descending order (60ms before 5ms), then the
                // failures in their listed order, each showing the reason cut from its address
                // text.
                Assert.Equal(new[]
                {
                    "1) Hop #2, Trace route value is 60ms, between  10.0.0.1 and 10.0.0.2",
                    "2) Hop #1, Trace route value is 5ms, to starting gateway address of 10.0.0.1",
                    "3) Hop #1, ***TraceRoute failed on hop # 1 from starting device with reason code Request timed out",
                    "4) Hop #2, ***TraceRoute failed on hop # 2  reason code is TTL value reached zero",
                }, Session.Text(pitcher, "SortedTraceRouteDatarichTextBox1").Split(new[] { '\n' }, StringSplitOptions.RemoveEmptyEntries));
                Assert.Equal("N/A TR Hop Failure", Session.Text(pitcher, "TraceRouteTotalSeries1textBox"));
                // Exactly two warnings are expected even though all three exceeded flags are set:
                // the checked network type (button 2, External User Controlled) selects which
                // latency warning appears, and the failure warning follows it.
                Assert.Empty(pitcher.OpenForms().Where(form => form.GetType().Name == "MessageBoxForm"));
            }
        }

        [Fact]
        public void ReportShowsEachChartAndTextFromTheSessionAndOpensAgainFromTheMenu()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                int port = Session.Prepare(pitcher);
                pitcher.Do(() =>
                {
                    pitcher.Get<NumericUpDown>("VoiceLatencyUpperLimmitValue").Value = 100;
                    pitcher.Get<NumericUpDown>("VideoLatencyUpperLimmitValue").Value = 180;
                    pitcher.Get<NumericUpDown>("CustomLatencyUpperLimmitValue").Value = 250;
                });
                using (TcpClient catcher = Session.ConnectRaw(pitcher, port))
                {
                    // More frames than a 16-bit count holds.
                    StopWithStatistics(pitcher, catcher, 40000, 4000, 2000, 1600);
                    // Answering No skips the trace route, so the report opens at once and its
                    // evaluation text says no trace route was run.
                    Assert.Contains(RedOffer, pitcher.Answer(DialogResult.No));
                }
                TraceRouteGraphDisplay report = pitcher.Main.TRGD1;
                pitcher.WaitFor(() => pitcher.Call(() => report.Visible));

                ChartControl[] summaries = { report.VOIPSummaryChart, report.VideoSummaryChart, report.CustomSummaryChart };
                // Each summary chart holds one point per series in the order Limit, Min, Max,
                // Average; the limits are those set above, and the other three are the same for
                // every chart.
                Assert.Equal(new double[] { 100, 3, 90, 12, 180, 3, 90, 12, 250, 3, 90, 12 },
                    summaries.SelectMany(chart => chart.Series.Select(series => series.Points.Single().Values[0])));
                // Above-limit counts of 4000, 2000 and 1600 out of 40000 frames (10%, 5% and 4%)
                // colour the voice, video and custom charts red, yellow and green.
                Assert.Equal(new[] { Color.Red, Color.Yellow, Color.Green }, summaries.Select(chart => chart.BackColor));
                Assert.Equal(new[] { "Latency Quality Is Poor", "Latency Quality Is Good", "Latency Quality Is Excellent" },
                    summaries.Select(chart => chart.Titles[1].Text));
                // Of the 40000 frames the catcher reports 39999 received and 1 dropped.
                Assert.Equal(new[] { "#RCV 39999", "#DRP 1" }, report.CatcherStats.Series[0].Points.Select(point => point.Argument + " " + point.Values[0]));
                string information = pitcher.Call(() => report.SessionInfoRTB.Text);
                // The sent count is read from the end of the session text; the ratio chart splits
                // it into frames within each limit (sent minus above) and frames above it.
                int sent = int.Parse(information.Substring(information.IndexOf("Number of packets sent is ") + "Number of packets sent is ".Length));
                Assert.Equal(new double[] { sent - 4000, sent - 2000, sent - 1600 }, report.RatioOfPacketsSent.Series[0].Points.Select(point => point.Values[0]));
                Assert.Equal(new double[] { 4000, 2000, 1600 }, report.RatioOfPacketsSent.Series[1].Points.Select(point => point.Values[0]));
                Assert.Equal(Color.Red, report.RatioOfPacketsSent.BackColor);
                Assert.Equal(new[] { "Chart Showing Good Packets And", "Packets Above Latency Limits" }, report.RatioOfPacketsSent.Titles.Select(title => title.Text));

                Assert.Equal("Loopback session", pitcher.Call(() => report.TRDGSessionInfo.Text));
                Assert.StartsWith("The session is Loopback session\nThe LPing latency test is being run from pitcher-host to catcher-host", information);
                string evaluation = pitcher.Call(() => report.richTextBox1.Text);
                Assert.Contains("The Voice Latency was evaluated to be poor. The Video Latency was evaluated to be good. The Custom Latency was evaluated to be excellent.", evaluation);
                Assert.Contains("you did not choose to run an LPing TraceRoute", evaluation);
                // Only the first network-type button is checked, since no other type was chosen in
                // this test.
                Assert.True(pitcher.Call(() => report.radioButton1IC.Checked && !report.radioButton2EUC.Checked && !report.radioButton3EU.Checked && !report.radioButton4CCS.Checked));

                // Closing the report hides it without disposing it, so the same instance can be
                // opened again from the menu item that is now shown.
                pitcher.Do(() => report.Close());
                Assert.False(pitcher.Call(() => report.Visible || report.IsDisposed));
                Assert.True(pitcher.Call(() => pitcher.Get<ToolStripMenuItem>("displayLPingResultsGraphsToolStripMenuItem").Visible));
                pitcher.Click("displayLPingResultsGraphsToolStripMenuItem");
                pitcher.WaitFor(() => pitcher.Call(() => report.Visible));
            }
        }

        [Fact]
        public void ColourButtonsSetEveryResultBox()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                string[] boxes = { "NumFramesAboveVoiceLimmitValue", "NumFramesAboveVideoLimmitValue", "NumFramesAboveCustomLimmitValue",
                    "PerCentFramesAboveVoiceLimmitValue", "PerCentFramesAboveVideoLimmitValue", "PerCentFramesAboveCustomLimmitValue" };
                foreach (Tuple<string, Color> button in new[] { Tuple.Create("DiagRedButton", Color.Red), Tuple.Create("DiagYellowButton", Color.Yellow), Tuple.Create("DiagGreenButton", Color.Green) })
                {
                    pitcher.Click(button.Item1);
                    // Each colour must reach all six result boxes, the frame counts and the
                    // percentages, before the next button is tried.
                    pitcher.WaitFor(() => boxes.All(box => Session.Colour(pitcher, box) == button.Item2));
                }
            }
        }

        [Fact]
        public void PrintingNeedsADescriptionThenCapturesTheWindowForALandscapePrint()
        {
            using (Pitcher pitcher = Pitcher.Started())
            {
                pitcher.Click("printThisWindowToolStripMenuItem");
                Assert.Equal("Before you print please enter a session\ndescription in the box at the top of the screen", pitcher.Answer(DialogResult.OK));
                // With no description entered, the print is refused before any screen capture is
                // taken.
                Assert.Null(pitcher.Get<Bitmap>("_screenBitmap"));

                pitcher.Do(() => pitcher.Get<TextBox>("SessionDescription").Text = "Printed session");
                pitcher.Click("printThisWindowToolStripMenuItem");
                Form dialog = null;
                pitcher.WaitFor(() => (dialog = pitcher.OpenForms().FirstOrDefault(form => form.Text == "Print")) != null);
                // The capture covers the whole main window, at the window's own size.
                Assert.Equal(pitcher.Call(() => pitcher.Main.Size), pitcher.Call(() => pitcher.Get<Bitmap>("_screenBitmap").Size));
                pitcher.Close(dialog, DialogResult.Cancel);
                // With no printer installed here, the page settings are read as they were set.
                System.Drawing.Printing.PageSettings page = pitcher.Get<System.Drawing.Printing.PrintDocument>("printDocument1").DefaultPageSettings;
                // The private landscape field is read so the check sees the orientation the
                // program stored on the page settings.
                pitcher.WaitFor(() => (bool)typeof(System.Drawing.Printing.PageSettings).GetField("landscape", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).GetValue(page));
            }
        }

        [Fact]
        public void ExitAsksFirstAndEndsTheProgramOnYes()
        {
            string output = ChildProgram.Run("exit");
            // The child program must still be running after the first exit request, with the
            // confirmation prompt appearing later in its output.
            Assert.Contains("still running: True", output);
            Assert.Contains("Click 'Yes' if you would really like to exit LPing.", output.Substring(output.IndexOf("still running")));
        }

        [Fact]
        public void HelpFileStandsBesideTheProgram()
        {
            string help = Path.Combine(Path.GetDirectoryName(typeof(Form1).Assembly.Location), "LPing_CHM_Help_File.CHM");
            // The help file is read as ASCII so that its CHM header "ITSF" and the path of its
            // main page can be found as plain text.
            string content = Encoding.ASCII.GetString(File.ReadAllBytes(help));
            Assert.StartsWith("ITSF", content);
            Assert.Contains("/LPing_Help.html", content);
        }

        /// <summary>Sends the statistics, waits until they are shown, and clicks Stop.</summary>
        private static void StopWithStatistics(Pitcher pitcher, TcpClient catcher, int total, int aboveVoice, int aboveVideo, int aboveCustom)
        {
            Session.SendStatistics(catcher, total, aboveVoice, aboveVideo, aboveCustom);
            // Stop is clicked only once the button is enabled, which shows the statistics have
            // arrived and been displayed.
            pitcher.WaitFor(() => pitcher.Call(() => pitcher.Get<Button>("TC_B1").Enabled));
            pitcher.Click("TC_B1");
        }
    }
}
