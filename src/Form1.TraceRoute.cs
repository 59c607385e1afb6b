using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ComponentModel;
namespace LatencyPitcher
{
  // Allows the main form to run the ping utility in a separate thread
  public partial class Form1 : Form
  {
    // background thread for trace route
      #region** backgroundWorker1_DoWork routine to run trace route thread and check for entries in list
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
        MessageBox.Show("backgroundWorker1_DoWork Working");
        // max number of hops is set inside TraceRouteWrapper class
        List<HopRecord> hops = TraceRouteWrapper.Run("98.139.180.149",
            new ProgressUpdater(IndicateProgress));

        // Only process the results if hops were returned
        if (hops.Count() > 0)
        {
            List<string> tracerouteLines = new List<String>();
            string hopLine;
            int padLength;
            foreach (HopRecord trace in hops)
            {
                // Format the result line for display
                hopLine = trace.HopCount.ToString().PadLeft(2);
                // Each of the three time columns is right-aligned to 9 characters. For example, 12
                // ms becomes "    12 ms", and a failure shows as "*" followed by padding.
                padLength = 9;
                hopLine += trace.FirstTimeMilliseconds == -1 ? "*   ".PadLeft(padLength)
                  : String.Format("{0} ms", trace.FirstTimeMilliseconds).PadLeft(padLength);
                hopLine += trace.SecondTimeMilliseconds == -1 ? "*   ".PadLeft(padLength)
                  : String.Format("{0} ms", trace.SecondTimeMilliseconds).PadLeft(padLength);
                hopLine += trace.ThirdTimeMilliseconds == -1 ? "*   ".PadLeft(padLength)
                  : String.Format("{0} ms", trace.ThirdTimeMilliseconds).PadLeft(padLength);
                // The hop address follows after two spaces. For a failed hop, it holds the error
                // text from PingHost instead of an address.
                tracerouteLines.Add(String.Format("{0}  {1}", hopLine, trace.HostAddress));
                StatusWindow.Text = tracerouteLines[tracerouteLines.Count - 1] + StatusWindow.Text;
            }
        }
    }
    #endregion
    
    // called from background thread to update progress bar
    // each time the ping utility returns a response
    #region** IndicateProgress routine used with backgroundWorker1_DoWork **

    private void IndicateProgress(int percentCompleted)
    {
      // simply forward the progress notification to the foreground thread
      // to update the progress bar

      backgroundWorker1.ReportProgress(percentCompleted);
    }
    #endregion
    #region** backgroundworker1 handle update to progress bar**
    // handle progress update from the background thread
    private void backgroundWorker1_ProgressChanged(object sender, ProgressChangedEventArgs e)
    {
            // BackgroundWorker raises ProgressChanged on the thread that started it, so this call
            // normally lands on the UI thread already.
            SetProgress(e.ProgressPercentage);
    }
    #endregion
    #region** backgroundWorker1_RunWorkerCompleted bubble sort list then prepare for results display**
     // this routine is called when the backgound work is done and will bubble sort the list
        // of hop data from background thread in backgroundWorker1_DoWork routine
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
        // a trace route that failed has no hop data to sort; say so and show the report as when
        // no trace route is run
        if (e.Error != null)
        {
            UpdateStatusWindow(DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + " Trace Route failed: " + e.Error.Message + "\n");
            displayLPingResultsGraphsToolStripMenuItem.Visible = true;
            Show_The_TRDG1_Form();
            return;
        }
        // code prep of trace route data for smooth display
        int i = 0;
        int max = TraceRouteNumEntriesInListToSort;
        int j = 0;
        string DestAddrTemp = "";
        int HopCountTemp = 0;

        //bubble sort program to put values from greatest to least
        for (i = 0; i <= max - 1; i++)
        {
            for (j = 0; j <= max - 1; j++)
            {
                //comparing values
                if (TraceRouteMSTR_To_Sort_Hop_Value[j] < TraceRouteMSTR_To_Sort_Hop_Value[i])
                {
                    //exchanging values
                    int temp = 0;
                    // The address and hop count are swapped together with the value so that each
                    // row stays consistent after sorting.
                    temp = TraceRouteMSTR_To_Sort_Hop_Value[i];
                    DestAddrTemp = TraceRouteMSTR_To_Sort_Dest_Addr[i];
                    HopCountTemp = TraceRouteMSTR_To_Sort_Hop_Count[i];
                    TraceRouteMSTR_To_Sort_Hop_Value[i] = TraceRouteMSTR_To_Sort_Hop_Value[j];
                    TraceRouteMSTR_To_Sort_Dest_Addr[i] = TraceRouteMSTR_To_Sort_Dest_Addr[j];
                    TraceRouteMSTR_To_Sort_Hop_Count[i] = TraceRouteMSTR_To_Sort_Hop_Count[j];
                    TraceRouteMSTR_To_Sort_Hop_Value[j] = temp;
                    TraceRouteMSTR_To_Sort_Dest_Addr[j] = DestAddrTemp;
                    TraceRouteMSTR_To_Sort_Hop_Count[j] = HopCountTemp;
                }
            }
        }
        SortedTraceRouteDatarichTextBox1.Text = "";
        // this for loop is to lok for and change error messages to a more understandable
        // format for the user.  if we don't find and mactch we display what the router provided
        for (int k = 0; k <= max - 1; k++)
        {
            // Only failed probes (-1) had their address replaced by an error text in PingHost. A
            // match against the known codes turns that text into a sentence that names the hop.
            if (TraceRouteMSTR_To_Sort_Hop_Value[k] == -1)
            {
                for (int n = 0; n <= TraceRouteErrorCodes.Length - 1; n++)
                {
                    if (TraceRouteMSTR_To_Sort_Dest_Addr[k].Contains(TraceRouteErrorCodes[n]))
                    {
                        // Hop 1 is the first hop out from this machine, so it gets the "from
                        // starting device" wording.
                        if (TraceRouteMSTR_To_Sort_Hop_Count[k] > 1)
                        {
                            TraceRouteMSTR_To_Sort_Dest_Addr[k] = "***TraceRoute failed on hop # " + TraceRouteMSTR_To_Sort_Hop_Count[k].ToString() + "  reason code is " + TraceRouteErrorCodes[n];
                        }
                        else
                        {
                            TraceRouteMSTR_To_Sort_Dest_Addr[k] = "***TraceRoute failed on hop # " + TraceRouteMSTR_To_Sort_Hop_Count[k].ToString() + " from starting device with reason code " + TraceRouteErrorCodes[n];
                        }
                    }
                }

            }
            if (TraceRouteMSTR_To_Sort_Hop_Value[k] == -1)
            {
                SortedTraceRouteDatarichTextBox1.Text = SortedTraceRouteDatarichTextBox1.Text + (k + 1).ToString() + ") Hop #" + TraceRouteMSTR_To_Sort_Hop_Count[k].ToString() + ", " + TraceRouteMSTR_To_Sort_Dest_Addr[k] + "\n";
            }
            else
            {
                SortedTraceRouteDatarichTextBox1.Text = SortedTraceRouteDatarichTextBox1.Text + (k + 1).ToString() + ") Hop #" + TraceRouteMSTR_To_Sort_Hop_Count[k].ToString() + ", Trace route value is " + TraceRouteMSTR_To_Sort_Hop_Value[k].ToString() + "ms, " + TraceRouteMSTR_To_Sort_Dest_Addr[k] + "\n";

            }
            // These boxes are overwritten on every pass, so the last sorted entry decides what
            // they show. Because failures sort to the end, a single -1 anywhere in the list
            // results in "N/A TR Hop Failure".
            if (TraceRouteMSTR_To_Sort_Hop_Value[k] == -1)
            {
                TraceRouteTotalSeries1textBox.Text = "N/A TR Hop Failure";
                TraceRouteTotalSeries2textBox.Text = "N/A TR Hop Failure";
                TraceRouteTotalSeries3textBox.Text = "N/A TR Hop Failure";
            }
            else
            {
                TraceRouteTotalSeries1textBox.Text = TraceRoute_To_Sort_First_Value_Total.ToString();
                TraceRouteTotalSeries2textBox.Text = TraceRoute_To_Sort_Second_Value_Total.ToString();
                TraceRouteTotalSeries3textBox.Text = TraceRoute_To_Sort_Third_Value_Total.ToString();
            }

        }
        DisplayTraceRouteGraph.Visible = false;

        displayLPingResultsGraphsToolStripMenuItem.Visible = true;

        // next routine that displays prietty graphs of results
        // call routine to display trace route graphs
        Show_The_TRDG1_Form();

        // warn the user when hops exceeded the configured limit for the selected network type
        if (TRLocalValueExeceded && NetWorkTypeRadButton1.Checked)
        {
            string message = "A Trace Route was run because you found latency (a.k.a delay) " +
                        "between two end points on your INTERNAL network.  The trace route did show one" +
                         " or more hops this exceded " + TRLocalValueLimit.ToString() + "ms\n\n" +
                         "You should look at the Trace Route Results window for hops that exceded the " +
                         TRLocalValueLimit.ToString() + "ms limit to see if there is an issue at that particular hop(s).";
            string caption = "Trace Route Results";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxDefaultButton MBDB = MessageBoxDefaultButton.Button1;
            MessageBoxIcon MBI = MessageBoxIcon.Exclamation;
            System.Windows.Forms.MessageBox.Show(message, caption, buttons, MBI, MBDB);

        }
        if (TRUserControllValueExeceded && NetWorkTypeRadButton2.Checked)
        {
            string message = "A Trace Route was run because you found latency (a.k.a delay) " +
                "between two end points on your External User Controlled network.  The trace route did show one" +
                 " or more hops this exceded " + TRUserControllValueLimit.ToString() + "ms\n\n" +
                 "You should look at the Trace Route Results window for hops that exceded the " + 
                 TRUserControllValueLimit.ToString() + "ms limit to see if there is an issue at that particular hop(s).";
            string caption = "Trace Route Results";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxDefaultButton MBDB = MessageBoxDefaultButton.Button1;
            MessageBoxIcon MBI = MessageBoxIcon.Exclamation;
            System.Windows.Forms.MessageBox.Show(message, caption, buttons, MBI, MBDB);

        }
        if (TRUncontrolledValueExeceded && NetWorkTypeRadButton3.Checked)
        {
            string message = "A Trace Route was run because you found latency (a.k.a delay) " +
                "between two end points on your External Uncontrolled network.  The trace route did show one" +
                  " or more hops this exceded " + TRUnControlledValueLimit.ToString() +"ms\n\n" +
                  "You should look at the Trace Route Results window for hops that exceded the " +
                  TRUnControlledValueLimit.ToString() + "ms limit to see if there is an issue at that particular hop(s).";
            string caption = "Trace Route Results";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxDefaultButton MBDB = MessageBoxDefaultButton.Button1;
            MessageBoxIcon MBI = MessageBoxIcon.Exclamation;
            System.Windows.Forms.MessageBox.Show(message, caption, buttons, MBI, MBDB);
        }
        // This check relies on the "N/A TR Hop Failure" text set above, so both strings must
        // change together.
        if (TraceRouteTotalSeries1textBox.Text == "N/A TR Hop Failure" ||
            TraceRouteTotalSeries2textBox.Text == "N/A TR Hop Failure" || TraceRouteTotalSeries3textBox.Text == "N/A TR Hop Failure")
        {
            string message = "A Trace Route was run because you found latency (a.k.a delay) " +
                "between two end points on your External Uncontrolled network.  The trace route did show failures" +
                  " between one of more hops.  This may be normal in your network but you should look at the " +
                  "Trace Route Results window for hops failures to make sure it is not an issue.";
            string caption = "Trace Route Results";
            MessageBoxButtons buttons = MessageBoxButtons.OK;
            MessageBoxDefaultButton MBDB = MessageBoxDefaultButton.Button1;
            MessageBoxIcon MBI = MessageBoxIcon.Exclamation;
            System.Windows.Forms.MessageBox.Show(message, caption, buttons, MBI, MBDB);
        }
    }
    #endregion

    // displays current progress value on the UI thread
    // for use with the background thread
    #region** SetProgress routine used for the status window during the trace route **
    private void SetProgress(int percentCompleted)
    {
      // ensure that we are on the UI thread before updating progress status
      if (this.StatusWindow.InvokeRequired)
      {
        // Invoke runs this method again on the UI thread and blocks the caller until it returns.
        // The return stops the worker thread from touching the control itself.
        SetProgressCallback d = new SetProgressCallback(SetProgress);
        this.Invoke(d, new object[] { percentCompleted });
        return;
      }

      // set the status window text on the form
      StatusWindow.Text  = "" + DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + " Trace Route--" + Convert.ToString(percentCompleted) + " percent complete\n" + StatusWindow.Text;
    }
    #endregion
    // updates the result window in current session tab of main window
    // the result window is basically the main window

    #region** SetRichEditContent routine**
    /// <summary>
    /// SetRichEditContent prepends the first entry of the parameter stringArray to the status window
    /// <paramref name="stringArray"/>
    /// </summary>
    private void SetRichEditContent(string[] stringArray)
    {
      // ensure that we are on the UI thread before updating text box status
      if (this.StatusWindow.InvokeRequired)
      {
        // The callback calls this same method again, so the second call lands on the UI thread and
        // skips this branch.
        SetRichEditContentCallback d = new SetRichEditContentCallback(SetRichEditContent);
        this.Invoke(d, new object[] { stringArray });
        return;
      }

      // allow text to be appended to original contents
      StatusWindow.Text = stringArray[0] + StatusWindow.Text;
      // Refresh repaints the control right away instead of waiting for the message loop.
      StatusWindow.Refresh();
    }
    #endregion
    // the background thread that handles the lTrace routine calls
    // the TracerouteWrapper class and asks it to run the traceroute.

    #region** Backgroundwork1 Trace route wrapper thread routine**
    private void backgroundWorker1_DoWork_1(object sender, DoWorkEventArgs e)
    {

        // this logic removes the identifier so we just have the IP address; the address:port
        // text is read on the UI thread and handed in by RunWorkerAsync
        string catchersAddress = (string)e.Argument;
        int indexOfColon = catchersAddress.IndexOf(":");
        string shortenedAddress = indexOfColon >= 0 ? catchersAddress.Substring(0, indexOfColon) : catchersAddress;

        // max number of hops is set inside TraceRouteWrapper class
        List<HopRecord> hops = TraceRouteWrapper.Run(shortenedAddress,
            new ProgressUpdater(IndicateProgress));

            // Only process the results if hops were returned
        if (hops.Count() > 0)
        {
            // We are going to do some post processing on the Trace Router results.
            // to add names to the routers/IP addresses and try to isolate source of greatest delays
            // and propose remedies.
            List<string> tracerouteLines = new List<String>();
            // Each new line is put in front of the earlier ones, so the latest hop appears at the
            // top of the status window text.
            string testStringToShow = "";
            // we need to know how many entries are in the list
            TraceRouteNumEntriesInListToSort = 0;
            foreach (HopRecord trace in hops)
            {
                // Format the result line for display
                currentLine = "--".PadLeft(2);
                int padLength = 9;
                currentLine += trace.FirstTimeMilliseconds == -1 ? "*   ".PadLeft(padLength)
                  : String.Format("{0} ms", trace.FirstTimeMilliseconds).PadLeft(padLength);
                currentLine += trace.SecondTimeMilliseconds == -1 ? "*   ".PadLeft(padLength)
                  : String.Format("{0} ms", trace.SecondTimeMilliseconds).PadLeft(padLength);
                currentLine += trace.ThirdTimeMilliseconds == -1 ? "*   ".PadLeft(padLength)
                  : String.Format("{0} ms", trace.ThirdTimeMilliseconds).PadLeft(padLength);
                tracerouteLines.Add(String.Format("{0}  {1}", currentLine, trace.HostAddress));

                testStringToShow = DateTime.Now.ToShortDateString() + "-" + DateTime.Now.ToLongTimeString()
                    + " Trace Route Hop " + trace.HopCount + "--" + trace.HostAddress + ", " + currentLine + "\n" + testStringToShow;

                

                // sorting the three ping times and passing data to the TRDG1 form to the graph in the Trace route graph form
                
                TraceRoute_To_Sort_First_Value[trace.HopCount]= trace.FirstTimeMilliseconds;
                TraceRoute_To_Sort_Dest_Addr_First_Value[trace.HopCount] = trace.HostAddress;
                TraceRoute_To_Sort_Hop_Count_First_Value[trace.HopCount] = trace.HopCount;
                TraceRoute_To_Sort_Second_Value[trace.HopCount] = trace.SecondTimeMilliseconds;
                TraceRoute_To_Sort_Dest_Addr_Second_Value[trace.HopCount] = trace.HostAddress;
                TraceRoute_To_Sort_Hop_Count_Second_Value[trace.HopCount] = trace.HopCount;
                TraceRoute_To_Sort_Third_Value[trace.HopCount] = trace.ThirdTimeMilliseconds;
                TraceRoute_To_Sort_Dest_Addr_Third_Value[trace.HopCount] = trace.HostAddress;
                TraceRoute_To_Sort_Hop_Count_Third_Value[trace.HopCount] = trace.HopCount;
                // Failed probes are plotted at -10, below every real time (which is 0 or more), so
                // they show up as a drop under the axis instead of being left out of the series.
                // The report's chart belongs to the UI thread, so the points are added there.
                this.Invoke((MethodInvoker)delegate {
                if (trace.FirstTimeMilliseconds == -1)
                {
                    // These are the series 1 of the graph in the chart
                    // we pass in -10 as a y value for points on the Series plot (series1) for display conditions 
                    // Basically give us a hop connection but show it in red as a line between all 3 series1 to show there
                    // is a problem at the hop
                    TRGD1.TraceRouteChart1.Series[0].Points.Add
                       (new DevExpress.XtraCharts.SeriesPoint(trace.HopCount, new double[] { -10 }));
                }
                else
                {
                    // These are the series 1 of the graph in the chart
                    TRGD1.TraceRouteChart1.Series[0].Points.Add
                    (new DevExpress.XtraCharts.SeriesPoint(trace.HopCount, new double[] { trace.FirstTimeMilliseconds }));
                }
                if (trace.SecondTimeMilliseconds == -1)
                {
                    // These are the series 2 of the graph in the chart
                    TRGD1.TraceRouteChart1.Series[1].Points.Add
                    (new DevExpress.XtraCharts.SeriesPoint(trace.HopCount, new double[] { -10}));
                }
                else
                {
                    // These are the series 2 of the graph in the chart
                    TRGD1.TraceRouteChart1.Series[1].Points.Add
                    (new DevExpress.XtraCharts.SeriesPoint(trace.HopCount, new double[] { trace.SecondTimeMilliseconds }));
                }
                if (trace.ThirdTimeMilliseconds == -1)
                {
                    // These are the series 3 of the graph in the chart
                    TRGD1.TraceRouteChart1.Series[2].Points.Add
                    (new DevExpress.XtraCharts.SeriesPoint(trace.HopCount, new double[] { -10 }));
                }
                else
                {
                    // These are the series 3 of the graph in the chart
                    TRGD1.TraceRouteChart1.Series[2].Points.Add
                    (new DevExpress.XtraCharts.SeriesPoint(trace.HopCount, new double[] { trace.ThirdTimeMilliseconds }));
                }
                // Series 3 receives a constant -5 for every hop, which gives a reference line
                // between the real times and the -10 failure points.
                TRGD1.TraceRouteChart1.Series[3].Points.Add
                (new DevExpress.XtraCharts.SeriesPoint(trace.HopCount, new double[] { -5 }));
                });

                // these variables are used to check for the Trace Route tabpage margin area if
                // tests exceed testvalues the user would like to be notified
                TraceRoute_To_Sort_First_Value_Total = TraceRoute_To_Sort_First_Value_Total + trace.FirstTimeMilliseconds;
                TraceRoute_To_Sort_Second_Value_Total = TraceRoute_To_Sort_Second_Value_Total + trace.SecondTimeMilliseconds;
                TraceRoute_To_Sort_Third_Value_Total = TraceRoute_To_Sort_Third_Value_Total + trace.ThirdTimeMilliseconds;
                // check to see if we have a Trace Route in LAN network exceeds the value we have set in the app config file
                // if so set this flag to true
                if (trace.FirstTimeMilliseconds >= TRLocalValueLimit ||
                    trace.SecondTimeMilliseconds >= TRLocalValueLimit || trace.ThirdTimeMilliseconds >= TRLocalValueLimit)
                {
                    TRLocalValueExeceded = true;
                }
                if (trace.FirstTimeMilliseconds >= TRUserControllValueLimit ||
                    trace.SecondTimeMilliseconds >= TRUserControllValueLimit || trace.ThirdTimeMilliseconds >= TRUserControllValueLimit)
                {
                    TRUserControllValueExeceded = true;
                }
                if (trace.FirstTimeMilliseconds >= TRUnControlledValueLimit ||
                    trace.SecondTimeMilliseconds >= TRUnControlledValueLimit || trace.ThirdTimeMilliseconds >= TRUnControlledValueLimit)
                {
                    TRUncontrolledValueExeceded = true;
                }               
                // Each hop fills three consecutive slots in the master arrays, one per probe, so
                // hop entries sit at indexes 3n, 3n+1 and 3n+2. For example, the second hop in the
                // list uses slots 3, 4 and 5. RunWorkerCompleted sorts exactly
                // TraceRouteNumEntriesInListToSort slots, so the counter must advance once per
                // slot written.
                TraceRouteMSTR_To_Sort_Hop_Value[TraceRouteNumEntriesInListToSort] =
                    trace.FirstTimeMilliseconds;
                // The counter is 0 only for the first probe of the first hop. For that probe there
                // is no earlier hop to name, so the text refers to the starting gateway instead.
                if (TraceRouteNumEntriesInListToSort == 0)
                {
                    TraceRouteMSTR_To_Sort_Dest_Addr[TraceRouteNumEntriesInListToSort] =
                    "to starting gateway address of " +
                    trace.HostAddress;
                }
                else
                {
                    // The previous hop's address is looked up by HopCount - 1 in the per-hop
                    // arrays. This depends on the earlier hop having been stored in this same
                    // loop.
                    TraceRouteMSTR_To_Sort_Dest_Addr[TraceRouteNumEntriesInListToSort] =
                    "between  " +
                    TraceRoute_To_Sort_Dest_Addr_First_Value[trace.HopCount - 1] + " and " +
                    trace.HostAddress;
                }
                TraceRouteMSTR_To_Sort_Hop_Count[TraceRouteNumEntriesInListToSort] =
                      trace.HopCount;
                TraceRouteNumEntriesInListToSort = TraceRouteNumEntriesInListToSort + 1;

                TraceRouteMSTR_To_Sort_Hop_Value[TraceRouteNumEntriesInListToSort] =
                    trace.SecondTimeMilliseconds;
                // The counter equals 1 only for the second probe of the first hop. Every later hop
                // takes the "between" branch.
                if (TraceRouteNumEntriesInListToSort == 1)
                {
                    TraceRouteMSTR_To_Sort_Dest_Addr[TraceRouteNumEntriesInListToSort] =
                 "To starting gateway address of " +
                 trace.HostAddress;
                }
                else
                {
                    TraceRouteMSTR_To_Sort_Dest_Addr[TraceRouteNumEntriesInListToSort] =
                 "between  " +
                 TraceRoute_To_Sort_Dest_Addr_Second_Value[trace.HopCount - 1] + " and " +
                 trace.HostAddress;
                }
                TraceRouteMSTR_To_Sort_Hop_Count[TraceRouteNumEntriesInListToSort] =
                      trace.HopCount;
                TraceRouteNumEntriesInListToSort = TraceRouteNumEntriesInListToSort + 1;
                TraceRouteMSTR_To_Sort_Hop_Value[TraceRouteNumEntriesInListToSort] =
                   trace.ThirdTimeMilliseconds;
                // The counter equals 2 only for the third probe of the first hop.
                if (TraceRouteNumEntriesInListToSort == 2)
                {
                    TraceRouteMSTR_To_Sort_Dest_Addr[TraceRouteNumEntriesInListToSort] =
                 "To starting gateway address of " +
                 trace.HostAddress;
                }
                else
                {
                    TraceRouteMSTR_To_Sort_Dest_Addr[TraceRouteNumEntriesInListToSort] =
                 "between  " +
                 TraceRoute_To_Sort_Dest_Addr_Third_Value[trace.HopCount - 1] + " and " +
                 trace.HostAddress;
                }
                TraceRouteMSTR_To_Sort_Hop_Count[TraceRouteNumEntriesInListToSort] =
                      trace.HopCount;
                TraceRouteNumEntriesInListToSort = TraceRouteNumEntriesInListToSort + 1;

            }

            // finished sorting the round trip ping times in the trace route

            // show the collected hop lines in the status window
            if (tracerouteLines.Count() > 0)
            {
                // All hop lines are sent to the status window in a single call after the loop
                // finishes, rather than once per hop.
                UpdateStatusWindow(testStringToShow);
                
                // short pause after updating the status window
                Thread.Sleep(1000);
                
              }
            }

        }
    #endregion
    #region** UpdateStatusWindow routine used by backbround routine** 

    /// <summary>
    /// This routine simply updates the Status window with strings passed in
    /// <paramref name="SWU_String"/>
    /// </summary>
    public void UpdateStatusWindow(string SWU_String)
    {
      // ensure that we are on the UI thread before updating progress status
      if (this.StatusWindow.InvokeRequired)
      {
        // This marshals the call to the UI thread in the same way as SetProgress. Invoke waits
        // until the update is done.
        UpdateStatusWindowCallBack d = new UpdateStatusWindowCallBack(UpdateStatusWindow);
        this.Invoke(d, new object[] { SWU_String });
        return;
      }

      // set the status window text on the form
      StatusWindow.Text = SWU_String + StatusWindow.Text;
      // The repaint happens right away so the update is visible while the worker keeps running.
      StatusWindow.Refresh();
    }
    #endregion
    /// <summary>
    /// Routine to run background thread, run a dialog warning user about trace route time and
    /// to display the display of the trace route graph
    /// </summary> 
    #region** Trace_RT_Checker rutine that begins trace route then calls trace route graph update**
    public void Trace_RT_Checker(string ReasonToRunTRtMessage)
    {
        // An empty reason is replaced with a general explanation so the prompt never has a blank
        // paragraph.
        if (ReasonToRunTRtMessage == "")
        {
            ReasonToRunTRtMessage = "However the calling routine did not specify why we need to check\n"
            + "so you may want to run a Trace Route to make sure\n the connection bewteen the devices is OK.";
        }
        string message = "\nIt is recommended that you run a Trace Route to check" +
        "\nthe physical path/hops between the two endpoints you" +
        "\njust tested." +
        "\n\nWe need to dermine if a problem exist in the tested endpoints" +
        "\nor if the issue is with the physical path/hops between" +
        "\nthe endpoints." +
        "\n\n" + ReasonToRunTRtMessage +
        "\n\nWould you like to run a Trace Route to check the physical path/hops?";
        string caption = "Trace Route Check";
        MessageBoxButtons buttons = MessageBoxButtons.YesNo;
        DialogResult result;
        MessageBoxDefaultButton MBDB = MessageBoxDefaultButton.Button1;
        MessageBoxIcon MBI = MessageBoxIcon.Question;
        // Displays the MessageBox.

        result = MessageBox.Show(message, caption, buttons, MBI, MBDB);

       
        if (result == System.Windows.Forms.DialogResult.Yes){
            // set flags to show draphs and starting point forums

            groupBox1.Visible = true;
            TraceRoute_GroupBox.Visible = true;
            // provide a second prompt regarding time it may take before windows
            // are cluttered by Latency and Trace Route provided windows
            message = "Depending on the number of hops this Trace Route may take up to 2 minutes to complete and will update the status window at a maximum of 12 second intervals";
            caption = "Trace Route Duration Reminder";
            buttons = MessageBoxButtons.OK;
            MBDB = MessageBoxDefaultButton.Button1;
            MBI = MessageBoxIcon.Exclamation;
            // Displays the MessageBox.

            MessageBox.Show(message, caption, buttons, MBI, MBDB);

            StatusWindow.Text = "" + DateTime.Now.ToShortDateString() + ", " + DateTime.Now.ToLongTimeString() + " Trace Route started and has a maximum update interval of 12 secound." + "\n" + StatusWindow.Text;
            // start the trace route on the background thread
            if (!backgroundWorker1.IsBusy)
            {
                // This must be set before RunWorkerAsync so that IndicateProgress can report
                // progress.
                backgroundWorker1.WorkerReportsProgress = true;
                backgroundWorker1.RunWorkerAsync(CatchersIPAddress.Text);
            }
        }
        else{
            // If the user declines, the graph form is shown without running a new trace.
            displayLPingResultsGraphsToolStripMenuItem.Visible = true;
            // call routine to display trace route graphs
            Show_The_TRDG1_Form();
        }
    }
    #endregion

    public void AddtextToStatuswindow(string StatusWindiwTextToAdd, string SWTextColor)
    {
    }

    private void TraceRouteStartEverySession_CheckedChanged(object sender, EventArgs e)
    {
    }

    private void textBox1_TextChanged_1(object sender, EventArgs e)
    {
    }

    }
}
