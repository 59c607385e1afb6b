/*
 * Builds the main window of the latency pitcher. It declares the fields that hold the connection
 * (socket, address, port), the frame counters and timing values, the trace-route sort buffers with
 * their threshold flags, the summary strings, and the controls the designer creates. The
 * constructor calls InitializeComponent first so that every control field exists. It then checks
 * the license key read from storage and opens a license form on top when the key is missing,
 * invalid or past its valid-through time. Last, it attaches hover help to the input, result and
 * status controls. The license check never stops construction, so the window is built either way.
 */
using System;
using System.Threading;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Net;
using System.Net.Sockets;
using System.Linq;
using System.Drawing.Printing;
using Microsoft.Win32;


namespace LatencyPitcher
{
	public partial class Form1 : System.Windows.Forms.Form

	{
		/// <summary>
		/// Compile-time constant; cstr_LICENSE_KEY below is an alias of it, so both names always
		/// hold the same text.
		/// </summary>
		private const string PitcherSerialNumberKey = "LICENSE_KEY_PLACEHOLDER";
        /// <summary>
        /// The constructor passes this alias, not PitcherSerialNumberKey, to classLicense; changing
        /// either constant changes the key used for validation.
        /// </summary>
        private const string cstr_LICENSE_KEY = PitcherSerialNumberKey; // the secret key
        /// <summary>
        /// Public and without an initializer, so it is null until something assigns it; nothing in
        /// the constructor opens or connects it.
        /// </summary>
        public System.Net.Sockets.Socket PitchSocket3;
		/// <summary>
		/// Auto-property with no initializer, so it starts as null.
		/// </summary>
		public string HostAddress { get; set; }

	  /// <summary>
	  /// Stored as text starting at "false" rather than as a bool, so any comparison against it
	  /// must match the exact string, including case.
	  /// </summary>
	  public string TellCatcherToTerminate = "false";
	  /// <summary>
	  /// No initializer, so it is null until a message is assigned.
	  /// </summary>
	  public string PitchMessageToBeSent;

 	  /// <summary>
 	  /// Holds the address; starts null, since nothing here assigns it.
 	  /// </summary>
 	  public System.Net.IPAddress ipAd;
 	  /// <summary>
 	  /// Starts at 0; the constructor does not copy PortNumberBox.Value into it.
 	  /// </summary>
 	  public int portNumber;

 	  /// <summary>
 	  /// A long, so it can count past int.MaxValue frames in a long run without wrapping.
 	  /// </summary>
 	  public long PitcherSendFrameCounter;
	  /// <summary>
	  /// Timer-stamp values are kept as longs; this and the next field start at 0.
	  /// </summary>
	  public long PreviousTimerStampTics;
	  public long CurrentDeltaTimerMs;

	  /// <summary>
	  /// Both strings start empty rather than null, so they can be appended to or compared without
	  /// a null check.
	  /// </summary>
	  public string M_string_return = "";
	  public string currentLine = "";

	  /// <summary>
	  /// Starts null; the constructor neither creates nor disposes a bitmap.
	  /// </summary>
	  private Bitmap _screenBitmap;

	  /// <summary>
	  /// Per-category summary text for voice, video and custom latency; each starts empty.
	  /// </summary>
	  private string VoiceQualityForSummary = "";
	  private string VideoQualityForSummary = "";
	  private string CustomQualityForSummary = "";

	  /// <summary>
	  /// Companion action text for each category above, also empty at start.
	  /// </summary>
	  private string VoiceQualityForSummaryAction = "";
	  private string VideoQualityForSummaryAction = "";
	  private string CustomQualityForSummaryAction = "";

	  /// <summary>
	  /// Count of filled entries in the 100-slot sort arrays below; any index of 100 or more into
	  /// those arrays throws IndexOutOfRangeException.
	  /// </summary>
	  public int TraceRouteNumEntriesInListToSort;
	  /// <summary>
	  /// Three parallel series of values, each with its own destination-address and hop-count
	  /// arrays; slot i in one series matches slot i in its address and hop-count arrays.
	  /// </summary>
	  public int[] TraceRoute_To_Sort_First_Value = new int[100];
	  public int[] TraceRoute_To_Sort_Second_Value = new int[100];
	  public int[] TraceRoute_To_Sort_Third_Value = new int[100];
      /// <summary>
      /// String arrays start with every slot null, so a slot that was never filled reads as null,
      /// not as an empty string.
      /// </summary>
      public string[] TraceRoute_To_Sort_Dest_Addr_First_Value = new string[100];
      public string[] TraceRoute_To_Sort_Dest_Addr_Second_Value = new string[100];
      public string[] TraceRoute_To_Sort_Dest_Addr_Third_Value = new string[100];
      /// <summary>
      /// Int arrays start with every slot 0, so an unfilled hop count cannot be told apart from a
      /// stored 0.
      /// </summary>
      public int[] TraceRoute_To_Sort_Hop_Count_First_Value = new int[100];
      public int[] TraceRoute_To_Sort_Hop_Count_Second_Value = new int[100];
      public int[] TraceRoute_To_Sort_Hop_Count_Third_Value = new int[100];

      /// <summary>
      /// Per-series totals plus an average total, all starting at 0.
      /// </summary>
      public int TraceRoute_To_Sort_First_Value_Total;
      public int TraceRoute_To_Sort_Second_Value_Total;
      public int TraceRoute_To_Sort_Third_Value_Total;
      public int TraceRoute_To_Sort_Average_Value_Total;

      /// <summary>
      /// A larger 500-slot set of parallel arrays, sized separately from the 100-slot series,
      /// holding a value, a destination address and a hop count per slot.
      /// </summary>
      public int[] TraceRouteMSTR_To_Sort_Hop_Value = new int[500];
      public string[] TraceRouteMSTR_To_Sort_Dest_Addr = new string[500];
      public int[] TraceRouteMSTR_To_Sort_Hop_Count = new int[500];

      /// <summary>
      /// Fixed table of 21 trace-route error messages, indexed from 0 to 20; an index outside that
      /// range throws.
      /// </summary>
      public string[] TraceRouteErrorCodes = 
      {
        "Failed for an unknown reason", 
        "Network is not reachable", 
        "Destination host is not reachable", 
        "Destination host does not support the packet's protocol", 
        "Destination port is not reachable", 
        "Insufficient network resources", 
        "ICMP echo request contains an invalid option",
        "Hardware error",
        "Packet size is too big",
        "Request timed out",
        "No valid route",
        "Not all of the fragments were received",
        "Packet header validation problem",
        "The packet was discarded",
        "Destination IP address cannot receive ICMP echo requests",
        "Destination is not reachable",
        "TTL value reached zero",
        "The packet header is invalid",
        "Next Header field does not contain a recognized value",
        "ICMP protocol error",
        "The source address and destination address are not in the same scope"
      };

      /// <summary>
      /// Starts empty, so an empty value means no error text has been recorded.
      /// </summary>
      public string TRErrorThatHappened = "";

 	  /// <summary>
 	  /// Three ascending limits, 10, 50 and 75, each paired with a flag that starts false.
 	  /// </summary>
 	  public int TRLocalValueLimit = 10;
      public bool TRLocalValueExeceded;
 	  /// <summary>
 	  /// Same pattern as the local limit: a limit and its flag, with the flag false until set.
 	  /// </summary>
 	  public int TRUserControllValueLimit = 50;
      public bool TRUserControllValueExeceded;
 	  /// <summary>
 	  /// The highest of the three limits, again with its own flag.
 	  /// </summary>
 	  public int TRUnControlledValueLimit = 75;
      public bool TRUncontrolledValueExeceded;

      /// <summary>
      /// A field initializer, so this display object is created before the constructor body runs,
      /// whether or not a trace route is ever run.
      /// </summary>
      public TraceRouteGraphDisplay TRGD1 = new TraceRouteGraphDisplay();
	  
	  /// <summary>
	  /// All three flags start false.
	  /// </summary>
	  public bool StopButtonPressed;
      public bool TraceRouteHasBeenRun;
      public bool StopListeningFlag;

        /// <summary>
        /// Created in the constructor and then asked to validate the stored key.
        /// </summary>
        PG.SerialKeyMaker.Utility.API.classLicense ActualSerialNumber;
        /// <summary>
        /// Passed to the classLicense constructor; nothing in the constructor assigns it first.
        /// </summary>
        PG.SerialKeyMaker.Utility.API.classLogging m_objLogObject;
        /// <summary>
        /// Designer-owned container for components.
        /// </summary>
        private System.ComponentModel.IContainer components;

		/// <summary>
		/// Per its hover text, the button that starts listening for a connection from the Catcher.
		/// </summary>
		private System.Windows.Forms.Button CL_B1;
		/// <summary>
		/// Per its hover text, shows the connection status to the Catcher.
		/// </summary>
		private System.Windows.Forms.TextBox Connect_Status_Box;

        /// <summary>
        /// Port used for the Catcher connection; its hover text says the default normally needs no
        /// change.
        /// </summary>
        private System.Windows.Forms.NumericUpDown PortNumberBox;
		private System.Windows.Forms.TextBox PortTextLable;
		/// <summary>
		/// Status log; its hover text says the newest message appears at the top.
		/// </summary>
		private System.Windows.Forms.RichTextBox StatusWindow;
		/// <summary>
		/// Per its hover text, asks the Catcher to end the session gracefully.
		/// </summary>
		private System.Windows.Forms.Button TC_B1;
		/// <summary>
		/// WinForms timers raise Tick on the UI thread, so their handlers can touch controls
		/// directly; the same holds for the other Timer fields.
		/// </summary>
		private System.Windows.Forms.Timer PitcherPacketTimer;
		/// <summary>
		/// Despite the name, the hover text set in the constructor presents this value as
		/// milliseconds.
		/// </summary>
		private System.Windows.Forms.NumericUpDown PacketSendTimeIntervalSEC;
		private System.Windows.Forms.Button FrameCounterDiagButton;
		private System.Windows.Forms.Button FrameCounterDiagButton2;
		private System.Windows.Forms.TextBox PacketXmitIntervalLable;
    	private System.Windows.Forms.TextBox StatsRetrvIntervalLable;
		/// <summary>
		/// Per its hover text, a value of zero stops the Catcher from sending result updates, and
		/// the value can be changed during a run.
		/// </summary>
		private System.Windows.Forms.NumericUpDown StatsRetrvIntervalBox;
		private System.Windows.Forms.Timer CheckForRcvStats;
        private System.Windows.Forms.TextBox StatsRetrieveDisableLable;
		private System.Windows.Forms.TextBox MinLatencyBoxLable;
        private System.Windows.Forms.TextBox MaxLatencyBoxLable;
		private System.Windows.Forms.TextBox AvgLatencyBoxLable;
		private System.Windows.Forms.TextBox MinLatencyBoxValue;
		private System.Windows.Forms.TextBox MaxLatencyBoxValue;
		private System.Windows.Forms.TextBox AverageLatencyBoxValue;
		private System.Windows.Forms.TextBox FramesSentToCatcherLable;
	    private System.Windows.Forms.TextBox FramesCatcherRcvdLable;
        private System.Windows.Forms.TextBox FramesCatcherDroppedLable;
		private System.Windows.Forms.TextBox NumFramesCatcherRcvdValue;
		private System.Windows.Forms.TextBox NumFramesCatcherDroppedValue;
		private System.Windows.Forms.TextBox PerCentFramesCatcherRcvdLable;
		private System.Windows.Forms.TextBox PerCentFramesCatcherDroppedLable;
		private System.Windows.Forms.TextBox PerCentFramesCatcherRcvdValue;
		private System.Windows.Forms.TextBox PerCentFramesCatcherDroppedValue;
		private System.Windows.Forms.TextBox NumberFramesSentLable;
		/// <summary>
		/// Another UI-thread timer, as above.
		/// </summary>
		private System.Windows.Forms.Timer CheckIfConnectionTerminated;
          
        private System.Windows.Forms.TextBox VoiceLatencyLable;

		/// <summary>
		/// Voice threshold; the video and custom NumericUpDowns further down play the same role for
		/// their categories.
		/// </summary>
		private System.Windows.Forms.NumericUpDown VoiceLatencyUpperLimmitValue;
		/// <summary>
		/// These RichTextBox fields get the same hover text as the matching public value TextBoxes
		/// declared later.
		/// </summary>
		private System.Windows.Forms.RichTextBox NumFramesAboveVoiceLimmitLable;
        private System.Windows.Forms.RichTextBox PerCentFramesAboveVoiceLimmitLable;

        private System.Windows.Forms.RichTextBox NumFramesAboveVideoLimmitLable;
        private System.Windows.Forms.RichTextBox PerCentFramesAboveVideoLimmitLable;
		private System.Windows.Forms.RichTextBox NumFramesAboveCustomLimmitLable;
        private System.Windows.Forms.RichTextBox PerCentFramesAboveCustomLimmitLable;

        private System.Windows.Forms.TextBox VideoLatencyLable;
        private System.Windows.Forms.TextBox CustomLatencyLable;

        /// <summary>
        /// Video and custom thresholds; their hover text embeds each value as it stands at
        /// construction.
        /// </summary>
        private System.Windows.Forms.NumericUpDown VideoLatencyUpperLimmitValue;
        private System.Windows.Forms.NumericUpDown CustomLatencyUpperLimmitValue;

		private System.Windows.Forms.TextBox PitcherRunStartLable;
		private System.Windows.Forms.TextBox PitcherRunStartValue;
        private System.Windows.Forms.TextBox PitcherRunEndLable;
		private System.Windows.Forms.TextBox PitcherRunEndValue;
        /// <summary>
        /// Button field for a forced exit of the pitcher.
        /// </summary>
        private System.Windows.Forms.Button PitcherForcedExitButton;
        /// <summary>
        /// Print document created by the designer.
        /// </summary>
        private System.Drawing.Printing.PrintDocument printDocument1;

        private Button LicenseKeyButton;
        private Button SaveLicenseKeyButton;
        private Button SaveBogusLicenseButton;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem licenseManagerToolStripMenuItem;
        private ToolStripMenuItem printThisWindowToolStripMenuItem;
        private Label SessionDescriptionLabe;

        /// <summary>
        /// Static, so it can be called without a Form1 instance; it only returns the flag's current
        /// value.
        /// </summary>
        public static bool Lping_Called_License_Program_Flag()
        {
            // Because the method is static, LicenseKeyFromPitcher must be a static member.
            return LicenseKeyFromPitcher;
        }

        /// <summary>
        /// Public, so code outside the form can reach the worker.
        /// </summary>
        public System.ComponentModel.BackgroundWorker backgroundWorker1;
        private GroupBox TraceRoute_GroupBox;
        private Button DiagRedButton;
        private Button DiagYellowButton;
        private Button DiagGreenButton;
        private RichTextBox SortedTraceRouteDatarichTextBox1;
        private GroupBox StatusWindowGroupBox;
        private TextBox StatusBoxLabel;
        private GroupBox groupBox1;
        private GroupBox groupBox2;
        private GroupBox groupBox4;
        private GroupBox groupBox3;
        private RichTextBox TraceRouteTotalSeries1textBox;
        private RichTextBox TraceRouteTotalSeries3textBox;
        private RichTextBox TraceRouteTotalSeries2textBox;
        private GroupBox ExitOutOfConnWait;
        private GroupBox groupBox6;
        private GroupBox groupBox7;
        private GroupBox NetTypeGroupBox;
        private TextBox CatchersIPAddress;
        private TextBox CatcherIPLable;
        private Button DisplayTraceRouteGraph;
        /// <summary>
        /// Public controls, so code outside the form can read or set their text directly.
        /// </summary>
        public TextBox SessionDescription;
        public GroupBox groupBox8;
        public RadioButton NetWorkTypeRadButton3;
        public RadioButton NetWorkTypeRadButton2;
        public RadioButton NetWorkTypeRadButton1;
        /// <summary>
        /// Public value boxes for counts and percentages above each latency limit; their hover text
        /// says the Catcher computes these values.
        /// </summary>
        public TextBox NumFramesAboveVoiceLimmitValue;
        public TextBox PerCentFramesAboveVoiceLimmitValue;
        public TextBox NumFramesAboveVideoLimmitValue;
        public TextBox PerCentFramesAboveVideoLimmitValue;
        public TextBox NumFramesAboveCustomLimmitValue;
        public TextBox PerCentFramesAboveCustomLimmitValue;
        /// <summary>
        /// Public boxes for frame totals.
        /// </summary>
        public TextBox NumFramesSentToCatcherValue;
        public TextBox NumberFramesSentValue;
        private Button PutPacketNumbersInFields;
        private ToolStripMenuItem displayLPingResultsGraphsToolStripMenuItem;
        private ToolStripMenuItem exitLPingUtilityToolStripMenuItem;
        private Label label1;
        public RadioButton TimeSyncRadioButton;
        private GroupBox PCClockSyncMode;
        private RadioButton PCsAreSyncedRadioButton;
        private RadioButton PCsAreNotSyncedRadioButton;
        private Button StopWaitingButton;
        /// <summary>
        /// Public, so code outside the form can start or stop this timer.
        /// </summary>
        public System.Windows.Forms.Timer ConnectionWaitTimer;
        private Label VoiceLatencyLable2;
        private Label PacketXmitIntervalLable2;
        private Label PortTextLable2;
        private Label CustomLatencyLable2;
        private Label VideoLatencyLable2;
        private Label StatsRetrvIntervalLable2;
        private Label NumberFramesSentLable2;
        private Label PitcherRunEndLable2;
        private Label PitcherRunStartLable2;
        private Label CatcherIPLable2;
        private Label AvgLatencyBoxLable2;
        private Label MaxLatencyBoxLable2;
        private Label MinLatencyBoxLable2;
        private Label PerCentFramesCatcherDroppedLable2;
        private Label PerCentFramesCatcherRcvdLable2;
        private Label FramesCatcherDroppedLable2;
        private Label FramesCatcherRcvdLable2;
        private Label FramesSentToCatcherLable2;
        private Label label2;
        private Label NumFramesAboveVoiceLimmitLable2;
        private Label PerCentFramesAboveVideoLimmitLable3;
        private Label NumFramesAboveVideoLimmitLable3;
        private Label PerCentFramesAboveVoiceLimmitLable2;
        private Label label7;
        private Label label6;
        private Label label5;
        private Label label4;
        private Label label3;
        private Label PerCentFramesAboveCustomLimmitLable2;
        private Label NumFramesAboveCustomLimmitLable2;
        private ToolStripMenuItem helpToolStripMenuItem;
        public ToolStripMenuItem lPingHelpToolStripMenuItem;
        public GroupBox StartAndEndPoints;
        private Label label9;
        private TextBox TestPointLPingCatcher;
        private Label label8;
        public TextBox TestPointLPingPitcher;
        private ToolStripMenuItem openASupportCaseViaTheWebToolStripMenuItem;
        private ToolStripMenuItem allaViaHomePageToolStripMenuItem;


        /// <summary>
        /// Builds the controls, checks the license, then sets hover help; this order matters
        /// because the later steps read controls that InitializeComponent creates.
        /// </summary>
        public Form1()
		{
			//
			// Necessary for Windows Form Designer support
			//
			InitializeComponent();

            // Binds the licensing object to the constant key and the log object before any stored
            // key is checked.
            ActualSerialNumber = new PG.SerialKeyMaker.Utility.API.classLicense(cstr_LICENSE_KEY, m_objLogObject);

            // Reads the saved key from the location named by PitcherRegistryLocation.
            string StoredKey = ReadSerialNumber(PitcherRegistryLocation);

            // The exact string "No Key" is treated as the signal that nothing was stored; any
            // other value, even an empty one, goes on to validation.
            if (StoredKey != "No Key")
            {
                // The expiry check only applies to keys that both expire and are reported as
                // currently valid; a non-expiring valid key skips it.
                if ((ActualSerialNumber.ValidateKey(StoredKey).Expires == true) && (ActualSerialNumber.ValidateKey(StoredKey).IsCurrentlyValid == true))
                {
                    // Compares raw ticks against local time; a valid-through moment equal to now
                    // counts as expired. For example, a valid-through time of 12:00:00 checked at
                    // 12:00:01 gives expired.
                    if (ActualSerialNumber.ValidateKey(StoredKey).DateValidThrough.Ticks <= DateTime.Now.Ticks)
                    {
                        // The MessageBox is modal, so the license form below appears only after
                        // the user dismisses this message.
                        MessageBox.Show("Trial license expired. Please Enter Valid license");
                        // Show is non-modal, so the constructor keeps going and the main window is
                        // still built behind the license form.
                        PitcherLicenceForm TopLicenceForm = new PitcherLicenceForm();
                        // TopMost keeps the license form above the main window once that window
                        // appears.
                        TopLicenceForm.TopMost = true;
                        TopLicenceForm.Show();
                    }
                }

                // A separate check, not an else branch. A key reported as currently valid fails
                // this test, so a given key normally leads to at most one license form.
                if (ActualSerialNumber.ValidateKey(StoredKey).IsCurrentlyValid == false)
                {
                    // Same pattern as above: a modal message, then a non-modal license form on
                    // top.
                    MessageBox.Show("License number not valid. Please enter a valid license");
                    PitcherLicenceForm TopLicenceForm = new PitcherLicenceForm();
                    TopLicenceForm.TopMost = true;
                    TopLicenceForm.Show();
                }
            }
            else
            {
                // Reached only when the stored-key read returned the "No Key" text.
                MessageBox.Show("License number does not exist. Please enter a valid license");
                PitcherLicenceForm TopLicenceForm = new PitcherLicenceForm();
                TopLicenceForm.TopMost = true;
                TopLicenceForm.Show();
            }

            // One ToolTip instance serves every control below. Each value control and its label
            // get identical text, so hovering over either shows the same help.
            ToolTip CopyDebugToolTip = new ToolTip();
            // In milliseconds, so the tips stay up for about 32 seconds while the pointer rests on
            // a control.
            CopyDebugToolTip.AutoPopDelay = 32000;

            // "\n" breaks the tip into several short lines.
            CopyDebugToolTip.SetToolTip(PortNumberBox, "This is the Port Number\nused to make the\nconnection to the Catcher.\nNo need to change.  The\ndefault should work fine.");
            CopyDebugToolTip.SetToolTip(PortTextLable, "This is the Port Number\nused to make the\nconnection to the Catcher.\nNo need to change.  The\ndefault should work fine.");
            // The value is concatenated once, here. If the box held 100 at construction, the tip
            // reads "the default of 100 ... every 100 Milliseconds", and it keeps saying 100 after
            // the user changes the box.
            CopyDebugToolTip.SetToolTip(PacketSendTimeIntervalSEC, "Packets are sent at this interval.\nFor example the default of " + PacketSendTimeIntervalSEC.Value + "\nwill send one packet every\n" + PacketSendTimeIntervalSEC.Value + " Milliseconds to the Catcher.");

            // The label gets the same built-once text as the box.
            CopyDebugToolTip.SetToolTip(PacketXmitIntervalLable, "Packets are sent at this interval.\nFor example the default of " + PacketSendTimeIntervalSEC.Value + "\nwill send one packet every\n" + PacketSendTimeIntervalSEC.Value + " Milliseconds to the Catcher.");
            

            // Static text, since it embeds no control value.
            CopyDebugToolTip.SetToolTip(StatsRetrvIntervalBox, "Since the latency results are processed by the Catcher.\nThis value tells the Catcher at what interval\nto send the results back to the Pitcher for display.\nThis value can be changed while the test is running.\nA value of zero stops the Catcher from sending any updates.");

            CopyDebugToolTip.SetToolTip(StatsRetrvIntervalLable, "Since the latency results are processed by the Catcher.\nThis value tells the Catcher at what interval\nto send the results back to the Pitcher for display.\nThis value can be changed while the test is running.\nA value of zero stops the Catcher from sending any updates.");
            // Embeds the voice limit as it is at construction. A value of 150 would read "take
            // longer than 150 Milliseconds" even if the limit is changed later.
            CopyDebugToolTip.SetToolTip(VoiceLatencyUpperLimmitValue, "This sets the upper limit of latency for voice packets.\nIf any of the packets sent from the Pitcher to the Catcher\ntake longer than " + VoiceLatencyUpperLimmitValue.Value.ToString() + " Milliseconds\nthen it is counted as a packet that exceedes \nthe tollerence that voice can handle.\nThe Catcher records the out of tollerence packet\nand send this information to the Pitcher for display below.");
            CopyDebugToolTip.SetToolTip(VoiceLatencyLable, "This sets the upper limit of latency for voice packets.\nIf any of the packets sent from the Pitcher to the Catcher\ntake longer than " + VoiceLatencyUpperLimmitValue.Value.ToString() + " Milliseconds\nthen it is counted as a packet that exceedes \nthe tollerence that voice can handle.\nThe Catcher records the out of tollerence packet\nand send this information to the Pitcher for display below.");
            // Same construction-time snapshot, taken from the video limit.
            CopyDebugToolTip.SetToolTip(VideoLatencyUpperLimmitValue, "This sets the upper limit of latency for video Packets.\nIf any of the packets sent from the Pitcher to the Catcher\ntake longer than " + VideoLatencyUpperLimmitValue.Value.ToString() + " Milliseconds\nthen it is counted as a packet that exceedes \nthe tollerence that video can handle.\nThe Catcher records the out of tollerence packet\nand send this information to the Pitcher for display below.");
            CopyDebugToolTip.SetToolTip(VideoLatencyLable, "This sets the upper limit of latency for video Packets.\nIf any of the packets sent from the Pitcher to the Catcher\ntake longer than " + VideoLatencyUpperLimmitValue.Value.ToString() + " Milliseconds\nthen it is counted as a packet that exceedes \nthe tollerence that video can handle.\nThe Catcher records the out of tollerence packet\nand send this information to the Pitcher for display below.");

            // Same snapshot, taken from the custom limit.
            CopyDebugToolTip.SetToolTip(CustomLatencyUpperLimmitValue, "This allows sets you to set your own custom latency value.\nIf any of the packets sent from the Pitcher to the Catcher\ntake longer than " + CustomLatencyUpperLimmitValue.Value.ToString() + " Milliseconds\nthen it is counted as a packet that exceedes \nthe tollerence that your latency setting can handle.\nThe Catcher records the out of tollerence packet\nand send this information to the Pitcher for display below.");
            CopyDebugToolTip.SetToolTip(CustomLatencyLable, "This allows sets you to set your own custom latency value.\nIf any of the packets sent from the Pitcher to the Catcher\ntake longer than " + CustomLatencyUpperLimmitValue.Value.ToString() + " Milliseconds\nthen it is counted as a packet that exceedes \nthe tollerence that your latency setting can handle.\nThe Catcher records the out of tollerence packet\nand send this information to the Pitcher for display below.");

            // From here on the texts embed no values, so none of them go stale.
            CopyDebugToolTip.SetToolTip(PitcherRunStartValue, "This is the start time of the latency test run.\nThis records the time that the Pitcher\nbegins the test run.");
            CopyDebugToolTip.SetToolTip(PitcherRunStartLable, "This is the start time of the latency test run.\nThis records the time that the Pitcher\nbegins the test run.");
            CopyDebugToolTip.SetToolTip(PitcherRunEndValue, "This is the end time of the latency test run.\nThis records the time that either the Catcher\nor the Pitcher terminates the latency run");
            CopyDebugToolTip.SetToolTip(PitcherRunEndLable, "This is the end time of the latency test run.\nThis records the time that either the Catcher\nor the Pitcher terminates the latency run");
            // Covers the count of frames the pitcher sent.
            CopyDebugToolTip.SetToolTip(NumberFramesSentValue, "This is the total number of packets sent\nduring the latency test run.");
            CopyDebugToolTip.SetToolTip(NumberFramesSentLable, "This is the total number of packets sent\nduring the latency test run.");
            // The latency tips describe values that the Catcher computes and reports back.
            CopyDebugToolTip.SetToolTip(MinLatencyBoxValue, "This is the lowest latency value that has been sent\n from the Pitcher to the Catcher during the test run.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\nThe closer the value is to zero the better.");
            CopyDebugToolTip.SetToolTip(MinLatencyBoxLable, "This is the lowest latency value that has been sent\n from the Pitcher to the Catcher during the test run.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\nThe closer the value is to zero the better.");
            CopyDebugToolTip.SetToolTip(MaxLatencyBoxValue, "This is the largest latency value that has been sent\n from the Pitcher to the Catcher during the test run.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\nThe closer the value is to zero the better.");
            CopyDebugToolTip.SetToolTip(MaxLatencyBoxLable, "This is the largest latency value that has been sent\n from the Pitcher to the Catcher during the test run.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\nThe closer the value is to zero the better.");
            CopyDebugToolTip.SetToolTip(AverageLatencyBoxValue, "This is the average of all of the packet latencies that\n have been sent from the Pitcher to the Catcher during the test run.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\nThe closer the value is to zero the better.");
            CopyDebugToolTip.SetToolTip(AvgLatencyBoxLable, "This is the average of all of the packet latencies that\n have been sent from the Pitcher to the Catcher during the test run.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\nThe closer the value is to zero the better.");
            // The tips for counts and percentages above each limit refer to the limit fields above
            // them on the window.
            CopyDebugToolTip.SetToolTip(NumFramesAboveVoiceLimmitValue, "This is the number of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Voice\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(NumFramesAboveVoiceLimmitLable, "This is the number of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Voice\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesAboveVoiceLimmitValue, "This is the percentage of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Voice\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesAboveVoiceLimmitLable, "This is the percentage of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Voice\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(NumFramesAboveVideoLimmitValue, "This is the number of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Video\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(NumFramesAboveVideoLimmitLable, "This is the number of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Video\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesAboveVideoLimmitValue, "This is the percentage of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Video\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesAboveVideoLimmitLable, "This is the percentage of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Video\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(NumFramesAboveCustomLimmitValue, "This is the number of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Custom\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(NumFramesAboveCustomLimmitLable, "This is the number of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Custom\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesAboveCustomLimmitValue, "This is the percentage of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Custom\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesAboveCustomLimmitLable, "This is the percentage of packets received from the Pitcher\n that arrived with a latency greater than the value specified in the Custom\n latency field above.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            // Per this text, the total counts frames that arrived plus those dropped on the way or
            // by the Catcher.
            CopyDebugToolTip.SetToolTip(NumFramesSentToCatcherValue, "This is the total number of packets\nthat the Pitcher says it sent to the Catcher. This number\nincludes all packets that made it successfully plus any\npackets they may have been dropped on route or dropped by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(FramesSentToCatcherLable, "This is the total number of packets\nthat the Pitcher says it sent to the Catcher. This number\nincludes all packets that made it successfully plus any\npackets they may have been dropped on route or dropped by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            // Received and dropped counts are described as separate parts of that total.
            CopyDebugToolTip.SetToolTip(NumFramesCatcherRcvdValue, "This is the total number of packets\nthat were successfull received by the Catcher.\nThis does not include any packets that may have been\ndropped on route or dropped by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(FramesCatcherRcvdLable, "This is the total number of packets\nthat were successfull received by the Catcher.\nThis does not include any packets that may have been\ndropped on route or dropped by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(NumFramesCatcherDroppedValue, "This is the total number of packets that were\n dropped either on route or by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(FramesCatcherDroppedLable, "This is the total number of packets that were\n dropped either on route or by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesCatcherRcvdValue, "This is the percentage of packets\nthat were successfull received by the Catcher.\nThis does not include any packets that may have been\ndropped on route or dropped by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesCatcherRcvdLable, "This is the percentage of packets\nthat were successfull received by the Catcher.\nThis does not include any packets that may have been\ndropped on route or dropped by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesCatcherDroppedValue, "This is the percentage of packets that were\n dropped either on route or by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            CopyDebugToolTip.SetToolTip(PerCentFramesCatcherDroppedLable, "This is the percentage of packets that were\n dropped either on route or by the Catcher.\nThis value is calculated by the Catcher and reported\nvia updates sent from the Catcher to the Pitcher.\n");
            
            // The same help text goes on the status window and its label.
            CopyDebugToolTip.SetToolTip(StatusWindow, "This is a status window that displays various\ninformational messages that help you\nknow what is going on with the Pitcher.\nPlease note the the most recent message is\nat the top of the window.");
            CopyDebugToolTip.SetToolTip(StatusBoxLabel, "This is a status window that displays various\ninformational messages that help you\nknow what is going on with the Pitcher.\nPlease note the the most recent message is\nat the top of the window.");
            // Per this text, the user clicks this button first and then has the Catcher start the
            // session.
            CopyDebugToolTip.SetToolTip(CL_B1, "This button is used to listen for a connection from the Catcher.\nYou should click this button and then ask the Catcher to\nstart the session.");
            // Help text for the terminate button.
            CopyDebugToolTip.SetToolTip(TC_B1, "This button is used tell the Catcher to gracefully.\nterminate the session to the Pitcher");
            // The last tooltip; the constructor ends here, with any license form already open on
            // top.
            CopyDebugToolTip.SetToolTip(Connect_Status_Box, "This is a status window letting you know\nthe current connection status to the Catcher.\n");
        }
	}
}
