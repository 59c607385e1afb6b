using System;
using System.Drawing;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
using System.Runtime.InteropServices;
using DevExpress.XtraCharts;
using System.Text.RegularExpressions;      //Provides access to .Net regular expression engine

namespace LatencyPitcher
{

    public partial class Form1 : Form
    {
        /// <summary>
        /// Designer layout only; the six NumericUpDown BeginInit/EndInit pairs defer range checks
        /// so Minimum, Maximum and Value can be set in any order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.CL_B1 = new System.Windows.Forms.Button();
            this.Connect_Status_Box = new System.Windows.Forms.TextBox();
            this.PortNumberBox = new System.Windows.Forms.NumericUpDown();
            this.PortTextLable = new System.Windows.Forms.TextBox();
            this.StatusWindow = new System.Windows.Forms.RichTextBox();
            this.TC_B1 = new System.Windows.Forms.Button();
            this.PitcherPacketTimer = new System.Windows.Forms.Timer(this.components);
            this.PacketSendTimeIntervalSEC = new System.Windows.Forms.NumericUpDown();
            this.FrameCounterDiagButton = new System.Windows.Forms.Button();
            this.FrameCounterDiagButton2 = new System.Windows.Forms.Button();
            this.PacketXmitIntervalLable = new System.Windows.Forms.TextBox();
            this.StatsRetrvIntervalLable = new System.Windows.Forms.TextBox();
            this.StatsRetrvIntervalBox = new System.Windows.Forms.NumericUpDown();
            this.CheckForRcvStats = new System.Windows.Forms.Timer(this.components);
            this.StatsRetrieveDisableLable = new System.Windows.Forms.TextBox();
            this.MinLatencyBoxLable = new System.Windows.Forms.TextBox();
            this.MaxLatencyBoxLable = new System.Windows.Forms.TextBox();
            this.AvgLatencyBoxLable = new System.Windows.Forms.TextBox();
            this.MinLatencyBoxValue = new System.Windows.Forms.TextBox();
            this.MaxLatencyBoxValue = new System.Windows.Forms.TextBox();
            this.AverageLatencyBoxValue = new System.Windows.Forms.TextBox();
            this.FramesSentToCatcherLable = new System.Windows.Forms.TextBox();
            this.FramesCatcherRcvdLable = new System.Windows.Forms.TextBox();
            this.FramesCatcherDroppedLable = new System.Windows.Forms.TextBox();
            this.NumFramesSentToCatcherValue = new System.Windows.Forms.TextBox();
            this.NumFramesCatcherRcvdValue = new System.Windows.Forms.TextBox();
            this.NumFramesCatcherDroppedValue = new System.Windows.Forms.TextBox();
            this.PerCentFramesCatcherRcvdLable = new System.Windows.Forms.TextBox();
            this.PerCentFramesCatcherDroppedLable = new System.Windows.Forms.TextBox();
            this.PerCentFramesCatcherRcvdValue = new System.Windows.Forms.TextBox();
            this.PerCentFramesCatcherDroppedValue = new System.Windows.Forms.TextBox();
            this.NumberFramesSentLable = new System.Windows.Forms.TextBox();
            this.NumberFramesSentValue = new System.Windows.Forms.TextBox();
            this.CheckIfConnectionTerminated = new System.Windows.Forms.Timer(this.components);
            this.VoiceLatencyLable = new System.Windows.Forms.TextBox();
            this.VoiceLatencyUpperLimmitValue = new System.Windows.Forms.NumericUpDown();
            this.NumFramesAboveVoiceLimmitLable = new System.Windows.Forms.RichTextBox();
            this.NumFramesAboveVoiceLimmitValue = new System.Windows.Forms.TextBox();
            this.PerCentFramesAboveVoiceLimmitLable = new System.Windows.Forms.RichTextBox();
            this.PerCentFramesAboveVoiceLimmitValue = new System.Windows.Forms.TextBox();
            this.NumFramesAboveVideoLimmitLable = new System.Windows.Forms.RichTextBox();
            this.PerCentFramesAboveVideoLimmitLable = new System.Windows.Forms.RichTextBox();
            this.NumFramesAboveCustomLimmitLable = new System.Windows.Forms.RichTextBox();
            this.PerCentFramesAboveCustomLimmitLable = new System.Windows.Forms.RichTextBox();
            this.NumFramesAboveVideoLimmitValue = new System.Windows.Forms.TextBox();
            this.PerCentFramesAboveVideoLimmitValue = new System.Windows.Forms.TextBox();
            this.NumFramesAboveCustomLimmitValue = new System.Windows.Forms.TextBox();
            this.PerCentFramesAboveCustomLimmitValue = new System.Windows.Forms.TextBox();
            this.VideoLatencyLable = new System.Windows.Forms.TextBox();
            this.CustomLatencyLable = new System.Windows.Forms.TextBox();
            this.VideoLatencyUpperLimmitValue = new System.Windows.Forms.NumericUpDown();
            this.CustomLatencyUpperLimmitValue = new System.Windows.Forms.NumericUpDown();
            this.PitcherRunStartLable = new System.Windows.Forms.TextBox();
            this.PitcherRunStartValue = new System.Windows.Forms.TextBox();
            this.PitcherRunEndLable = new System.Windows.Forms.TextBox();
            this.PitcherRunEndValue = new System.Windows.Forms.TextBox();
            this.PitcherForcedExitButton = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.LicenseKeyButton = new System.Windows.Forms.Button();
            this.SaveLicenseKeyButton = new System.Windows.Forms.Button();
            this.SaveBogusLicenseButton = new System.Windows.Forms.Button();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.licenseManagerToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.printThisWindowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.displayLPingResultsGraphsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitLPingUtilityToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lPingHelpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.allaViaHomePageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openASupportCaseViaTheWebToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SessionDescription = new System.Windows.Forms.TextBox();
            this.SessionDescriptionLabe = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.TraceRoute_GroupBox = new System.Windows.Forms.GroupBox();
            this.SortedTraceRouteDatarichTextBox1 = new System.Windows.Forms.RichTextBox();
            this.DiagRedButton = new System.Windows.Forms.Button();
            this.DiagYellowButton = new System.Windows.Forms.Button();
            this.DiagGreenButton = new System.Windows.Forms.Button();
            this.StatusWindowGroupBox = new System.Windows.Forms.GroupBox();
            this.StatusBoxLabel = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.TraceRouteTotalSeries1textBox = new System.Windows.Forms.RichTextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.TraceRouteTotalSeries3textBox = new System.Windows.Forms.RichTextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.TraceRouteTotalSeries2textBox = new System.Windows.Forms.RichTextBox();
            this.ExitOutOfConnWait = new System.Windows.Forms.GroupBox();
            this.StartAndEndPoints = new System.Windows.Forms.GroupBox();
            this.label9 = new System.Windows.Forms.Label();
            this.TestPointLPingCatcher = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.TestPointLPingPitcher = new System.Windows.Forms.TextBox();
            this.CustomLatencyLable2 = new System.Windows.Forms.Label();
            this.VideoLatencyLable2 = new System.Windows.Forms.Label();
            this.StatsRetrvIntervalLable2 = new System.Windows.Forms.Label();
            this.VoiceLatencyLable2 = new System.Windows.Forms.Label();
            this.PacketXmitIntervalLable2 = new System.Windows.Forms.Label();
            this.PortTextLable2 = new System.Windows.Forms.Label();
            this.PCClockSyncMode = new System.Windows.Forms.GroupBox();
            this.PCsAreNotSyncedRadioButton = new System.Windows.Forms.RadioButton();
            this.PCsAreSyncedRadioButton = new System.Windows.Forms.RadioButton();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.TimeSyncRadioButton = new System.Windows.Forms.RadioButton();
            this.NetWorkTypeRadButton3 = new System.Windows.Forms.RadioButton();
            this.NetWorkTypeRadButton2 = new System.Windows.Forms.RadioButton();
            this.NetWorkTypeRadButton1 = new System.Windows.Forms.RadioButton();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.PerCentFramesAboveCustomLimmitLable2 = new System.Windows.Forms.Label();
            this.NumFramesAboveCustomLimmitLable2 = new System.Windows.Forms.Label();
            this.PerCentFramesAboveVideoLimmitLable3 = new System.Windows.Forms.Label();
            this.NumFramesAboveVideoLimmitLable3 = new System.Windows.Forms.Label();
            this.PerCentFramesAboveVoiceLimmitLable2 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.NumFramesAboveVoiceLimmitLable2 = new System.Windows.Forms.Label();
            this.AvgLatencyBoxLable2 = new System.Windows.Forms.Label();
            this.MaxLatencyBoxLable2 = new System.Windows.Forms.Label();
            this.MinLatencyBoxLable2 = new System.Windows.Forms.Label();
            this.NumberFramesSentLable2 = new System.Windows.Forms.Label();
            this.PitcherRunEndLable2 = new System.Windows.Forms.Label();
            this.PitcherRunStartLable2 = new System.Windows.Forms.Label();
            this.CatcherIPLable2 = new System.Windows.Forms.Label();
            this.DisplayTraceRouteGraph = new System.Windows.Forms.Button();
            this.PutPacketNumbersInFields = new System.Windows.Forms.Button();
            this.CatchersIPAddress = new System.Windows.Forms.TextBox();
            this.CatcherIPLable = new System.Windows.Forms.TextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.StopWaitingButton = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.NetTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.PerCentFramesCatcherDroppedLable2 = new System.Windows.Forms.Label();
            this.PerCentFramesCatcherRcvdLable2 = new System.Windows.Forms.Label();
            this.FramesCatcherDroppedLable2 = new System.Windows.Forms.Label();
            this.FramesCatcherRcvdLable2 = new System.Windows.Forms.Label();
            this.FramesSentToCatcherLable2 = new System.Windows.Forms.Label();
            this.ConnectionWaitTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.PortNumberBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PacketSendTimeIntervalSEC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatsRetrvIntervalBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceLatencyUpperLimmitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VideoLatencyUpperLimmitValue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomLatencyUpperLimmitValue)).BeginInit();
            this.menuStrip1.SuspendLayout();
            this.TraceRoute_GroupBox.SuspendLayout();
            this.StatusWindowGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.ExitOutOfConnWait.SuspendLayout();
            this.StartAndEndPoints.SuspendLayout();
            this.PCClockSyncMode.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.NetTypeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // CL_B1
            // 
            this.CL_B1.Location = new System.Drawing.Point(13, 19);
            this.CL_B1.Name = "CL_B1";
            this.CL_B1.Size = new System.Drawing.Size(162, 39);
            this.CL_B1.TabIndex = 1;
            this.CL_B1.Text = "Listen for User Connection And Begin One Way Latency Test";
            this.CL_B1.UseVisualStyleBackColor = true;
            this.CL_B1.Click += new System.EventHandler(this.CL_B1_Click);
            // 
            // Connect_Status_Box
            // 
            this.Connect_Status_Box.BackColor = System.Drawing.Color.Red;
            this.Connect_Status_Box.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Connect_Status_Box.ForeColor = System.Drawing.Color.White;
            this.Connect_Status_Box.Location = new System.Drawing.Point(13, 74);
            this.Connect_Status_Box.Name = "Connect_Status_Box";
            this.Connect_Status_Box.Size = new System.Drawing.Size(162, 20);
            this.Connect_Status_Box.TabIndex = 20;
            this.Connect_Status_Box.TabStop = false;
            this.Connect_Status_Box.Text = "Not Connected";
            this.Connect_Status_Box.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PortNumberBox
            // 
            this.PortNumberBox.Location = new System.Drawing.Point(6, 38);
            this.PortNumberBox.Maximum = new decimal(new int[] {
            60000,
            0,
            0,
            0});
            this.PortNumberBox.Minimum = new decimal(new int[] {
            50000,
            0,
            0,
            0});
            this.PortNumberBox.Name = "PortNumberBox";
            this.PortNumberBox.Size = new System.Drawing.Size(127, 20);
            this.PortNumberBox.TabIndex = 2;
            this.PortNumberBox.Value = new decimal(new int[] {
            50114,
            0,
            0,
            0});
            // 
            // PortTextLable
            // 
            this.PortTextLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PortTextLable.Location = new System.Drawing.Point(12, 29);
            this.PortTextLable.Name = "PortTextLable";
            this.PortTextLable.Size = new System.Drawing.Size(127, 18);
            this.PortTextLable.TabIndex = 3;
            this.PortTextLable.Text = "Connection Port Number";
            this.PortTextLable.Visible = false;
            this.PortTextLable.TextChanged += new System.EventHandler(this.PortTextLable_TextChanged);
            // 
            // StatusWindow
            // 
            this.StatusWindow.Location = new System.Drawing.Point(6, 19);
            this.StatusWindow.Name = "StatusWindow";
            this.StatusWindow.Size = new System.Drawing.Size(552, 216);
            this.StatusWindow.TabIndex = 4;
            this.StatusWindow.Text = "";
            this.StatusWindow.WordWrap = false;
            this.StatusWindow.TextChanged += new System.EventHandler(this.StatusWindow_TextChanged);
            // 
            // TC_B1
            // 
            this.TC_B1.Enabled = false;
            this.TC_B1.Location = new System.Drawing.Point(13, 18);
            this.TC_B1.Name = "TC_B1";
            this.TC_B1.Size = new System.Drawing.Size(162, 39);
            this.TC_B1.TabIndex = 6;
            this.TC_B1.Text = "Stop Sending Packets And Close Connection";
            this.TC_B1.UseVisualStyleBackColor = true;
            this.TC_B1.Visible = false;
            this.TC_B1.Click += new System.EventHandler(this.TC_B1_Click_1);
            // 
            // PitcherPacketTimer
            // 
            this.PitcherPacketTimer.Interval = 100000;
            this.PitcherPacketTimer.Tick += new System.EventHandler(this.PitcherPacketTimer_Tick);
            // 
            // PacketSendTimeIntervalSEC
            // 
            this.PacketSendTimeIntervalSEC.Location = new System.Drawing.Point(139, 38);
            this.PacketSendTimeIntervalSEC.Maximum = new decimal(new int[] {
            5000,
            0,
            0,
            0});
            this.PacketSendTimeIntervalSEC.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.PacketSendTimeIntervalSEC.Name = "PacketSendTimeIntervalSEC";
            this.PacketSendTimeIntervalSEC.Size = new System.Drawing.Size(127, 20);
            this.PacketSendTimeIntervalSEC.TabIndex = 7;
            this.PacketSendTimeIntervalSEC.Value = new decimal(new int[] {
            500,
            0,
            0,
            0});
            this.PacketSendTimeIntervalSEC.ValueChanged += new System.EventHandler(this.PacketSendTimeIntervalSEC_ValueChanged);
            // 
            // FrameCounterDiagButton
            // 
            this.FrameCounterDiagButton.Enabled = false;
            this.FrameCounterDiagButton.Location = new System.Drawing.Point(436, 449);
            this.FrameCounterDiagButton.Name = "FrameCounterDiagButton";
            this.FrameCounterDiagButton.Size = new System.Drawing.Size(91, 81);
            this.FrameCounterDiagButton.TabIndex = 8;
            this.FrameCounterDiagButton.Text = "Demo Mode - Press To Simulate Missing One Frame";
            this.FrameCounterDiagButton.UseVisualStyleBackColor = true;
            this.FrameCounterDiagButton.Visible = false;
            this.FrameCounterDiagButton.Click += new System.EventHandler(this.FrameCounterDiagButton_Click);
            // 
            // FrameCounterDiagButton2
            // 
            this.FrameCounterDiagButton2.Location = new System.Drawing.Point(533, 449);
            this.FrameCounterDiagButton2.Name = "FrameCounterDiagButton2";
            this.FrameCounterDiagButton2.Size = new System.Drawing.Size(91, 81);
            this.FrameCounterDiagButton2.TabIndex = 9;
            this.FrameCounterDiagButton2.Text = "Demo Mode - Press To Simulate Missing Five Frames";
            this.FrameCounterDiagButton2.UseVisualStyleBackColor = true;
            this.FrameCounterDiagButton2.Visible = false;
            this.FrameCounterDiagButton2.Click += new System.EventHandler(this.FrameCounterDiagButton2_Click);
            // 
            // PacketXmitIntervalLable
            // 
            this.PacketXmitIntervalLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PacketXmitIntervalLable.Location = new System.Drawing.Point(47, 29);
            this.PacketXmitIntervalLable.Name = "PacketXmitIntervalLable";
            this.PacketXmitIntervalLable.Size = new System.Drawing.Size(127, 18);
            this.PacketXmitIntervalLable.TabIndex = 10;
            this.PacketXmitIntervalLable.Text = "Packet Xmit Interval(Ms)";
            this.PacketXmitIntervalLable.Visible = false;
            // 
            // StatsRetrvIntervalLable
            // 
            this.StatsRetrvIntervalLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatsRetrvIntervalLable.Location = new System.Drawing.Point(68, 29);
            this.StatsRetrvIntervalLable.Name = "StatsRetrvIntervalLable";
            this.StatsRetrvIntervalLable.Size = new System.Drawing.Size(127, 18);
            this.StatsRetrvIntervalLable.TabIndex = 11;
            this.StatsRetrvIntervalLable.Text = "Stats Retrieve Interval(Sec)";
            this.StatsRetrvIntervalLable.Visible = false;
            // 
            // StatsRetrvIntervalBox
            // 
            this.StatsRetrvIntervalBox.Location = new System.Drawing.Point(6, 86);
            this.StatsRetrvIntervalBox.Maximum = new decimal(new int[] {
            600,
            0,
            0,
            0});
            this.StatsRetrvIntervalBox.Name = "StatsRetrvIntervalBox";
            this.StatsRetrvIntervalBox.Size = new System.Drawing.Size(127, 20);
            this.StatsRetrvIntervalBox.TabIndex = 12;
            this.StatsRetrvIntervalBox.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.StatsRetrvIntervalBox.ValueChanged += new System.EventHandler(this.StatsRetrvIntervalBox_ValueChanged);
            // 
            // CheckForRcvStats
            // 
            this.CheckForRcvStats.Interval = 10000;
            this.CheckForRcvStats.Tick += new System.EventHandler(this.CheckForRcvStats_Tick);
            // 
            // StatsRetrieveDisableLable
            // 
            this.StatsRetrieveDisableLable.BackColor = System.Drawing.Color.Red;
            this.StatsRetrieveDisableLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.StatsRetrieveDisableLable.ForeColor = System.Drawing.Color.White;
            this.StatsRetrieveDisableLable.Location = new System.Drawing.Point(5, 110);
            this.StatsRetrieveDisableLable.Name = "StatsRetrieveDisableLable";
            this.StatsRetrieveDisableLable.Size = new System.Drawing.Size(127, 20);
            this.StatsRetrieveDisableLable.TabIndex = 13;
            this.StatsRetrieveDisableLable.Text = "Stats Retrieval Disabled";
            this.StatsRetrieveDisableLable.Visible = false;
            // 
            // MinLatencyBoxLable
            // 
            this.MinLatencyBoxLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinLatencyBoxLable.Location = new System.Drawing.Point(83, 53);
            this.MinLatencyBoxLable.Name = "MinLatencyBoxLable";
            this.MinLatencyBoxLable.Size = new System.Drawing.Size(127, 18);
            this.MinLatencyBoxLable.TabIndex = 14;
            this.MinLatencyBoxLable.Text = "Min Latency Value (Ms)";
            this.MinLatencyBoxLable.Visible = false;
            // 
            // MaxLatencyBoxLable
            // 
            this.MaxLatencyBoxLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxLatencyBoxLable.Location = new System.Drawing.Point(93, 53);
            this.MaxLatencyBoxLable.Name = "MaxLatencyBoxLable";
            this.MaxLatencyBoxLable.Size = new System.Drawing.Size(127, 18);
            this.MaxLatencyBoxLable.TabIndex = 15;
            this.MaxLatencyBoxLable.Text = "Max Latency Value (Ms)";
            this.MaxLatencyBoxLable.Visible = false;
            // 
            // AvgLatencyBoxLable
            // 
            this.AvgLatencyBoxLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AvgLatencyBoxLable.Location = new System.Drawing.Point(122, 53);
            this.AvgLatencyBoxLable.Name = "AvgLatencyBoxLable";
            this.AvgLatencyBoxLable.Size = new System.Drawing.Size(127, 18);
            this.AvgLatencyBoxLable.TabIndex = 16;
            this.AvgLatencyBoxLable.Text = "Average Latency Value (Ms)";
            this.AvgLatencyBoxLable.Visible = false;
            // 
            // MinLatencyBoxValue
            // 
            this.MinLatencyBoxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MinLatencyBoxValue.Location = new System.Drawing.Point(140, 86);
            this.MinLatencyBoxValue.Name = "MinLatencyBoxValue";
            this.MinLatencyBoxValue.Size = new System.Drawing.Size(127, 20);
            this.MinLatencyBoxValue.TabIndex = 17;
            this.MinLatencyBoxValue.Text = "0";
            // 
            // MaxLatencyBoxValue
            // 
            this.MaxLatencyBoxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.MaxLatencyBoxValue.Location = new System.Drawing.Point(273, 86);
            this.MaxLatencyBoxValue.Name = "MaxLatencyBoxValue";
            this.MaxLatencyBoxValue.Size = new System.Drawing.Size(127, 20);
            this.MaxLatencyBoxValue.TabIndex = 18;
            this.MaxLatencyBoxValue.Text = "0";
            // 
            // AverageLatencyBoxValue
            // 
            this.AverageLatencyBoxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.AverageLatencyBoxValue.Location = new System.Drawing.Point(406, 86);
            this.AverageLatencyBoxValue.Name = "AverageLatencyBoxValue";
            this.AverageLatencyBoxValue.Size = new System.Drawing.Size(127, 20);
            this.AverageLatencyBoxValue.TabIndex = 19;
            this.AverageLatencyBoxValue.Text = "0";
            // 
            // FramesSentToCatcherLable
            // 
            this.FramesSentToCatcherLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FramesSentToCatcherLable.Location = new System.Drawing.Point(132, 53);
            this.FramesSentToCatcherLable.Name = "FramesSentToCatcherLable";
            this.FramesSentToCatcherLable.Size = new System.Drawing.Size(127, 18);
            this.FramesSentToCatcherLable.TabIndex = 20;
            this.FramesSentToCatcherLable.TabStop = false;
            this.FramesSentToCatcherLable.Text = "#Packets Sent To Catcher";
            this.FramesSentToCatcherLable.Visible = false;
            this.FramesSentToCatcherLable.TextChanged += new System.EventHandler(this.PacketsAtCatcherLable_TextChanged);
            // 
            // FramesCatcherRcvdLable
            // 
            this.FramesCatcherRcvdLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FramesCatcherRcvdLable.Location = new System.Drawing.Point(147, 53);
            this.FramesCatcherRcvdLable.Name = "FramesCatcherRcvdLable";
            this.FramesCatcherRcvdLable.Size = new System.Drawing.Size(127, 18);
            this.FramesCatcherRcvdLable.TabIndex = 21;
            this.FramesCatcherRcvdLable.TabStop = false;
            this.FramesCatcherRcvdLable.Visible = false;
            // 
            // FramesCatcherDroppedLable
            // 
            this.FramesCatcherDroppedLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FramesCatcherDroppedLable.Location = new System.Drawing.Point(162, 54);
            this.FramesCatcherDroppedLable.Name = "FramesCatcherDroppedLable";
            this.FramesCatcherDroppedLable.Size = new System.Drawing.Size(139, 18);
            this.FramesCatcherDroppedLable.TabIndex = 22;
            this.FramesCatcherDroppedLable.TabStop = false;
            this.FramesCatcherDroppedLable.Text = "#Packets Dropped To Catcher";
            this.FramesCatcherDroppedLable.Visible = false;
            // 
            // NumFramesSentToCatcherValue
            // 
            this.NumFramesSentToCatcherValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumFramesSentToCatcherValue.Location = new System.Drawing.Point(6, 45);
            this.NumFramesSentToCatcherValue.Name = "NumFramesSentToCatcherValue";
            this.NumFramesSentToCatcherValue.Size = new System.Drawing.Size(127, 20);
            this.NumFramesSentToCatcherValue.TabIndex = 23;
            this.NumFramesSentToCatcherValue.TabStop = false;
            this.NumFramesSentToCatcherValue.Text = "0";
            // 
            // NumFramesCatcherRcvdValue
            // 
            this.NumFramesCatcherRcvdValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumFramesCatcherRcvdValue.Location = new System.Drawing.Point(139, 45);
            this.NumFramesCatcherRcvdValue.Name = "NumFramesCatcherRcvdValue";
            this.NumFramesCatcherRcvdValue.Size = new System.Drawing.Size(127, 20);
            this.NumFramesCatcherRcvdValue.TabIndex = 24;
            this.NumFramesCatcherRcvdValue.TabStop = false;
            this.NumFramesCatcherRcvdValue.Text = "0";
            // 
            // NumFramesCatcherDroppedValue
            // 
            this.NumFramesCatcherDroppedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumFramesCatcherDroppedValue.Location = new System.Drawing.Point(272, 45);
            this.NumFramesCatcherDroppedValue.Name = "NumFramesCatcherDroppedValue";
            this.NumFramesCatcherDroppedValue.Size = new System.Drawing.Size(139, 20);
            this.NumFramesCatcherDroppedValue.TabIndex = 25;
            this.NumFramesCatcherDroppedValue.TabStop = false;
            this.NumFramesCatcherDroppedValue.Text = "0";
            // 
            // PerCentFramesCatcherRcvdLable
            // 
            this.PerCentFramesCatcherRcvdLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerCentFramesCatcherRcvdLable.Location = new System.Drawing.Point(180, 55);
            this.PerCentFramesCatcherRcvdLable.Name = "PerCentFramesCatcherRcvdLable";
            this.PerCentFramesCatcherRcvdLable.Size = new System.Drawing.Size(127, 18);
            this.PerCentFramesCatcherRcvdLable.TabIndex = 26;
            this.PerCentFramesCatcherRcvdLable.TabStop = false;
            this.PerCentFramesCatcherRcvdLable.Text = "%Packets Catcher Received";
            this.PerCentFramesCatcherRcvdLable.Visible = false;
            // 
            // PerCentFramesCatcherDroppedLable
            // 
            this.PerCentFramesCatcherDroppedLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerCentFramesCatcherDroppedLable.Location = new System.Drawing.Point(216, 55);
            this.PerCentFramesCatcherDroppedLable.Name = "PerCentFramesCatcherDroppedLable";
            this.PerCentFramesCatcherDroppedLable.Size = new System.Drawing.Size(139, 18);
            this.PerCentFramesCatcherDroppedLable.TabIndex = 27;
            this.PerCentFramesCatcherDroppedLable.TabStop = false;
            this.PerCentFramesCatcherDroppedLable.Text = "%Packets Dropped To Catcher";
            this.PerCentFramesCatcherDroppedLable.Visible = false;
            this.PerCentFramesCatcherDroppedLable.TextChanged += new System.EventHandler(this.PerCentFramesCatcherDroppedLable_TextChanged);
            // 
            // PerCentFramesCatcherRcvdValue
            // 
            this.PerCentFramesCatcherRcvdValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerCentFramesCatcherRcvdValue.Location = new System.Drawing.Point(139, 101);
            this.PerCentFramesCatcherRcvdValue.Name = "PerCentFramesCatcherRcvdValue";
            this.PerCentFramesCatcherRcvdValue.Size = new System.Drawing.Size(127, 20);
            this.PerCentFramesCatcherRcvdValue.TabIndex = 28;
            this.PerCentFramesCatcherRcvdValue.TabStop = false;
            this.PerCentFramesCatcherRcvdValue.Text = "0";
            // 
            // PerCentFramesCatcherDroppedValue
            // 
            this.PerCentFramesCatcherDroppedValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerCentFramesCatcherDroppedValue.Location = new System.Drawing.Point(272, 101);
            this.PerCentFramesCatcherDroppedValue.Name = "PerCentFramesCatcherDroppedValue";
            this.PerCentFramesCatcherDroppedValue.Size = new System.Drawing.Size(139, 20);
            this.PerCentFramesCatcherDroppedValue.TabIndex = 29;
            this.PerCentFramesCatcherDroppedValue.TabStop = false;
            this.PerCentFramesCatcherDroppedValue.Text = "0";
            this.PerCentFramesCatcherDroppedValue.TextChanged += new System.EventHandler(this.PerCentFramesCatcherDroppedValue_TextChanged);
            // 
            // NumberFramesSentLable
            // 
            this.NumberFramesSentLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumberFramesSentLable.Location = new System.Drawing.Point(68, 53);
            this.NumberFramesSentLable.Name = "NumberFramesSentLable";
            this.NumberFramesSentLable.Size = new System.Drawing.Size(127, 18);
            this.NumberFramesSentLable.TabIndex = 30;
            this.NumberFramesSentLable.Text = "Number Of Packets Sent";
            this.NumberFramesSentLable.Visible = false;
            // 
            // NumberFramesSentValue
            // 
            this.NumberFramesSentValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumberFramesSentValue.Location = new System.Drawing.Point(406, 38);
            this.NumberFramesSentValue.Name = "NumberFramesSentValue";
            this.NumberFramesSentValue.Size = new System.Drawing.Size(127, 20);
            this.NumberFramesSentValue.TabIndex = 31;
            this.NumberFramesSentValue.Text = "0";
            // 
            // CheckIfConnectionTerminated
            // 
            this.CheckIfConnectionTerminated.Interval = 5000;
            this.CheckIfConnectionTerminated.Tick += new System.EventHandler(this.CheckIfConnectionTerminated_Tick);
            // 
            // VoiceLatencyLable
            // 
            this.VoiceLatencyLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VoiceLatencyLable.Location = new System.Drawing.Point(83, 29);
            this.VoiceLatencyLable.Name = "VoiceLatencyLable";
            this.VoiceLatencyLable.Size = new System.Drawing.Size(148, 18);
            this.VoiceLatencyLable.TabIndex = 32;
            this.VoiceLatencyLable.Text = "Voice Latency Upper Limit (Ms)";
            this.VoiceLatencyLable.Visible = false;
            this.VoiceLatencyLable.TextChanged += new System.EventHandler(this.VoiceLatencyLable_TextChanged);
            // 
            // VoiceLatencyUpperLimmitValue
            // 
            this.VoiceLatencyUpperLimmitValue.Location = new System.Drawing.Point(272, 38);
            this.VoiceLatencyUpperLimmitValue.Maximum = new decimal(new int[] {
            200,
            0,
            0,
            0});
            this.VoiceLatencyUpperLimmitValue.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.VoiceLatencyUpperLimmitValue.Name = "VoiceLatencyUpperLimmitValue";
            this.VoiceLatencyUpperLimmitValue.Size = new System.Drawing.Size(148, 20);
            this.VoiceLatencyUpperLimmitValue.TabIndex = 33;
            this.VoiceLatencyUpperLimmitValue.Value = new decimal(new int[] {
            150,
            0,
            0,
            0});
            // 
            // NumFramesAboveVoiceLimmitLable
            // 
            this.NumFramesAboveVoiceLimmitLable.Location = new System.Drawing.Point(137, 66);
            this.NumFramesAboveVoiceLimmitLable.Name = "NumFramesAboveVoiceLimmitLable";
            this.NumFramesAboveVoiceLimmitLable.Size = new System.Drawing.Size(127, 38);
            this.NumFramesAboveVoiceLimmitLable.TabIndex = 34;
            this.NumFramesAboveVoiceLimmitLable.Text = "#Packets Above Voice Latency Upper Limmit";
            this.NumFramesAboveVoiceLimmitLable.Visible = false;
            // 
            // NumFramesAboveVoiceLimmitValue
            // 
            this.NumFramesAboveVoiceLimmitValue.BackColor = System.Drawing.Color.White;
            this.NumFramesAboveVoiceLimmitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumFramesAboveVoiceLimmitValue.Location = new System.Drawing.Point(7, 154);
            this.NumFramesAboveVoiceLimmitValue.Name = "NumFramesAboveVoiceLimmitValue";
            this.NumFramesAboveVoiceLimmitValue.Size = new System.Drawing.Size(127, 20);
            this.NumFramesAboveVoiceLimmitValue.TabIndex = 35;
            this.NumFramesAboveVoiceLimmitValue.Text = "0";
            // 
            // PerCentFramesAboveVoiceLimmitLable
            // 
            this.PerCentFramesAboveVoiceLimmitLable.Location = new System.Drawing.Point(137, 82);
            this.PerCentFramesAboveVoiceLimmitLable.Name = "PerCentFramesAboveVoiceLimmitLable";
            this.PerCentFramesAboveVoiceLimmitLable.Size = new System.Drawing.Size(127, 38);
            this.PerCentFramesAboveVoiceLimmitLable.TabIndex = 36;
            this.PerCentFramesAboveVoiceLimmitLable.Text = "%Packets Above Voice Latency Upper Limmit";
            this.PerCentFramesAboveVoiceLimmitLable.Visible = false;
            this.PerCentFramesAboveVoiceLimmitLable.TextChanged += new System.EventHandler(this.PerCentFramesAboveVoiceLimmitLable_TextChanged);
            // 
            // PerCentFramesAboveVoiceLimmitValue
            // 
            this.PerCentFramesAboveVoiceLimmitValue.BackColor = System.Drawing.Color.White;
            this.PerCentFramesAboveVoiceLimmitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerCentFramesAboveVoiceLimmitValue.Location = new System.Drawing.Point(140, 154);
            this.PerCentFramesAboveVoiceLimmitValue.Name = "PerCentFramesAboveVoiceLimmitValue";
            this.PerCentFramesAboveVoiceLimmitValue.Size = new System.Drawing.Size(127, 20);
            this.PerCentFramesAboveVoiceLimmitValue.TabIndex = 37;
            this.PerCentFramesAboveVoiceLimmitValue.Text = "0";
            // 
            // NumFramesAboveVideoLimmitLable
            // 
            this.NumFramesAboveVideoLimmitLable.Location = new System.Drawing.Point(137, 97);
            this.NumFramesAboveVideoLimmitLable.Name = "NumFramesAboveVideoLimmitLable";
            this.NumFramesAboveVideoLimmitLable.Size = new System.Drawing.Size(127, 38);
            this.NumFramesAboveVideoLimmitLable.TabIndex = 38;
            this.NumFramesAboveVideoLimmitLable.Text = "#Packets Above Video Latency Upper Limmit";
            this.NumFramesAboveVideoLimmitLable.Visible = false;
            // 
            // PerCentFramesAboveVideoLimmitLable
            // 
            this.PerCentFramesAboveVideoLimmitLable.Location = new System.Drawing.Point(137, 110);
            this.PerCentFramesAboveVideoLimmitLable.Name = "PerCentFramesAboveVideoLimmitLable";
            this.PerCentFramesAboveVideoLimmitLable.Size = new System.Drawing.Size(127, 38);
            this.PerCentFramesAboveVideoLimmitLable.TabIndex = 39;
            this.PerCentFramesAboveVideoLimmitLable.Text = "%Packets Above Video Latency Upper Limmit";
            this.PerCentFramesAboveVideoLimmitLable.Visible = false;
            // 
            // NumFramesAboveCustomLimmitLable
            // 
            this.NumFramesAboveCustomLimmitLable.Location = new System.Drawing.Point(137, 118);
            this.NumFramesAboveCustomLimmitLable.Name = "NumFramesAboveCustomLimmitLable";
            this.NumFramesAboveCustomLimmitLable.Size = new System.Drawing.Size(127, 38);
            this.NumFramesAboveCustomLimmitLable.TabIndex = 40;
            this.NumFramesAboveCustomLimmitLable.Text = "#Packets Above Custom Latency Upper Limmit";
            this.NumFramesAboveCustomLimmitLable.Visible = false;
            // 
            // PerCentFramesAboveCustomLimmitLable
            // 
            this.PerCentFramesAboveCustomLimmitLable.Location = new System.Drawing.Point(137, 130);
            this.PerCentFramesAboveCustomLimmitLable.Name = "PerCentFramesAboveCustomLimmitLable";
            this.PerCentFramesAboveCustomLimmitLable.Size = new System.Drawing.Size(127, 38);
            this.PerCentFramesAboveCustomLimmitLable.TabIndex = 41;
            this.PerCentFramesAboveCustomLimmitLable.Text = "%Packets Above Custom Latency Upper Limmit";
            this.PerCentFramesAboveCustomLimmitLable.Visible = false;
            // 
            // NumFramesAboveVideoLimmitValue
            // 
            this.NumFramesAboveVideoLimmitValue.BackColor = System.Drawing.Color.White;
            this.NumFramesAboveVideoLimmitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumFramesAboveVideoLimmitValue.Location = new System.Drawing.Point(273, 154);
            this.NumFramesAboveVideoLimmitValue.Name = "NumFramesAboveVideoLimmitValue";
            this.NumFramesAboveVideoLimmitValue.Size = new System.Drawing.Size(127, 20);
            this.NumFramesAboveVideoLimmitValue.TabIndex = 42;
            this.NumFramesAboveVideoLimmitValue.Text = "0";
            // 
            // PerCentFramesAboveVideoLimmitValue
            // 
            this.PerCentFramesAboveVideoLimmitValue.BackColor = System.Drawing.Color.White;
            this.PerCentFramesAboveVideoLimmitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerCentFramesAboveVideoLimmitValue.Location = new System.Drawing.Point(406, 154);
            this.PerCentFramesAboveVideoLimmitValue.Name = "PerCentFramesAboveVideoLimmitValue";
            this.PerCentFramesAboveVideoLimmitValue.Size = new System.Drawing.Size(127, 20);
            this.PerCentFramesAboveVideoLimmitValue.TabIndex = 43;
            this.PerCentFramesAboveVideoLimmitValue.Text = "0";
            // 
            // NumFramesAboveCustomLimmitValue
            // 
            this.NumFramesAboveCustomLimmitValue.BackColor = System.Drawing.Color.White;
            this.NumFramesAboveCustomLimmitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.NumFramesAboveCustomLimmitValue.Location = new System.Drawing.Point(539, 154);
            this.NumFramesAboveCustomLimmitValue.Name = "NumFramesAboveCustomLimmitValue";
            this.NumFramesAboveCustomLimmitValue.Size = new System.Drawing.Size(127, 20);
            this.NumFramesAboveCustomLimmitValue.TabIndex = 44;
            this.NumFramesAboveCustomLimmitValue.Text = "0";
            // 
            // PerCentFramesAboveCustomLimmitValue
            // 
            this.PerCentFramesAboveCustomLimmitValue.BackColor = System.Drawing.Color.White;
            this.PerCentFramesAboveCustomLimmitValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PerCentFramesAboveCustomLimmitValue.Location = new System.Drawing.Point(672, 154);
            this.PerCentFramesAboveCustomLimmitValue.Name = "PerCentFramesAboveCustomLimmitValue";
            this.PerCentFramesAboveCustomLimmitValue.Size = new System.Drawing.Size(138, 20);
            this.PerCentFramesAboveCustomLimmitValue.TabIndex = 45;
            this.PerCentFramesAboveCustomLimmitValue.Text = "0";
            // 
            // VideoLatencyLable
            // 
            this.VideoLatencyLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.VideoLatencyLable.Location = new System.Drawing.Point(112, 29);
            this.VideoLatencyLable.Name = "VideoLatencyLable";
            this.VideoLatencyLable.Size = new System.Drawing.Size(148, 18);
            this.VideoLatencyLable.TabIndex = 46;
            this.VideoLatencyLable.Text = "Video Latency Upper Limit (Ms)";
            this.VideoLatencyLable.Visible = false;
            // 
            // CustomLatencyLable
            // 
            this.CustomLatencyLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CustomLatencyLable.Location = new System.Drawing.Point(132, 29);
            this.CustomLatencyLable.Name = "CustomLatencyLable";
            this.CustomLatencyLable.Size = new System.Drawing.Size(148, 18);
            this.CustomLatencyLable.TabIndex = 47;
            this.CustomLatencyLable.Text = "Custom Latency Upper Limit (Ms)";
            this.CustomLatencyLable.Visible = false;
            this.CustomLatencyLable.TextChanged += new System.EventHandler(this.CustomLatencyLable_TextChanged);
            // 
            // VideoLatencyUpperLimmitValue
            // 
            this.VideoLatencyUpperLimmitValue.Location = new System.Drawing.Point(272, 86);
            this.VideoLatencyUpperLimmitValue.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.VideoLatencyUpperLimmitValue.Minimum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.VideoLatencyUpperLimmitValue.Name = "VideoLatencyUpperLimmitValue";
            this.VideoLatencyUpperLimmitValue.Size = new System.Drawing.Size(148, 20);
            this.VideoLatencyUpperLimmitValue.TabIndex = 48;
            this.VideoLatencyUpperLimmitValue.Value = new decimal(new int[] {
            200,
            0,
            0,
            0});
            // 
            // CustomLatencyUpperLimmitValue
            // 
            this.CustomLatencyUpperLimmitValue.Location = new System.Drawing.Point(272, 131);
            this.CustomLatencyUpperLimmitValue.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.CustomLatencyUpperLimmitValue.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.CustomLatencyUpperLimmitValue.Name = "CustomLatencyUpperLimmitValue";
            this.CustomLatencyUpperLimmitValue.Size = new System.Drawing.Size(148, 20);
            this.CustomLatencyUpperLimmitValue.TabIndex = 49;
            this.CustomLatencyUpperLimmitValue.Value = new decimal(new int[] {
            300,
            0,
            0,
            0});
            // 
            // PitcherRunStartLable
            // 
            this.PitcherRunStartLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherRunStartLable.Location = new System.Drawing.Point(47, 53);
            this.PitcherRunStartLable.Name = "PitcherRunStartLable";
            this.PitcherRunStartLable.Size = new System.Drawing.Size(127, 18);
            this.PitcherRunStartLable.TabIndex = 50;
            this.PitcherRunStartLable.Text = "Latency Test Start Date/Time";
            this.PitcherRunStartLable.Visible = false;
            // 
            // PitcherRunStartValue
            // 
            this.PitcherRunStartValue.Cursor = System.Windows.Forms.Cursors.No;
            this.PitcherRunStartValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherRunStartValue.Location = new System.Drawing.Point(141, 40);
            this.PitcherRunStartValue.Name = "PitcherRunStartValue";
            this.PitcherRunStartValue.Size = new System.Drawing.Size(127, 18);
            this.PitcherRunStartValue.TabIndex = 51;
            // 
            // PitcherRunEndLable
            // 
            this.PitcherRunEndLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherRunEndLable.Location = new System.Drawing.Point(59, 53);
            this.PitcherRunEndLable.Name = "PitcherRunEndLable";
            this.PitcherRunEndLable.Size = new System.Drawing.Size(127, 18);
            this.PitcherRunEndLable.TabIndex = 52;
            this.PitcherRunEndLable.Text = "Latency Test End Date/Time";
            this.PitcherRunEndLable.Visible = false;
            // 
            // PitcherRunEndValue
            // 
            this.PitcherRunEndValue.Cursor = System.Windows.Forms.Cursors.No;
            this.PitcherRunEndValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PitcherRunEndValue.Location = new System.Drawing.Point(273, 40);
            this.PitcherRunEndValue.Name = "PitcherRunEndValue";
            this.PitcherRunEndValue.Size = new System.Drawing.Size(127, 18);
            this.PitcherRunEndValue.TabIndex = 53;
            // 
            // PitcherForcedExitButton
            // 
            this.PitcherForcedExitButton.Location = new System.Drawing.Point(572, 43);
            this.PitcherForcedExitButton.Name = "PitcherForcedExitButton";
            this.PitcherForcedExitButton.Size = new System.Drawing.Size(51, 39);
            this.PitcherForcedExitButton.TabIndex = 54;
            this.PitcherForcedExitButton.Text = "Exit The Pitcher Utility";
            this.PitcherForcedExitButton.UseVisualStyleBackColor = true;
            this.PitcherForcedExitButton.Visible = false;
            this.PitcherForcedExitButton.Click += new System.EventHandler(this.PitcherForcedExitButton_Click);
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // LicenseKeyButton
            // 
            this.LicenseKeyButton.Location = new System.Drawing.Point(0, 133);
            this.LicenseKeyButton.Name = "LicenseKeyButton";
            this.LicenseKeyButton.Size = new System.Drawing.Size(134, 29);
            this.LicenseKeyButton.TabIndex = 56;
            this.LicenseKeyButton.Text = "Get License Key";
            this.LicenseKeyButton.UseVisualStyleBackColor = true;
            this.LicenseKeyButton.Visible = false;
            this.LicenseKeyButton.Click += new System.EventHandler(this.LicenseKeyButton_Click);
            // 
            // SaveLicenseKeyButton
            // 
            this.SaveLicenseKeyButton.Location = new System.Drawing.Point(0, 81);
            this.SaveLicenseKeyButton.Name = "SaveLicenseKeyButton";
            this.SaveLicenseKeyButton.Size = new System.Drawing.Size(134, 29);
            this.SaveLicenseKeyButton.TabIndex = 57;
            this.SaveLicenseKeyButton.Text = "Save License Key";
            this.SaveLicenseKeyButton.UseVisualStyleBackColor = true;
            this.SaveLicenseKeyButton.Visible = false;
            this.SaveLicenseKeyButton.Click += new System.EventHandler(this.SaveLicenseKeyButton_Click);
            // 
            // SaveBogusLicenseButton
            // 
            this.SaveBogusLicenseButton.Location = new System.Drawing.Point(0, 107);
            this.SaveBogusLicenseButton.Name = "SaveBogusLicenseButton";
            this.SaveBogusLicenseButton.Size = new System.Drawing.Size(134, 29);
            this.SaveBogusLicenseButton.TabIndex = 58;
            this.SaveBogusLicenseButton.Text = "Save Bogus License Key";
            this.SaveBogusLicenseButton.UseVisualStyleBackColor = true;
            this.SaveBogusLicenseButton.Visible = false;
            this.SaveBogusLicenseButton.Click += new System.EventHandler(this.SaveBogusLicenseButton_Click);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.licenseManagerToolStripMenuItem,
            this.printThisWindowToolStripMenuItem,
            this.displayLPingResultsGraphsToolStripMenuItem,
            this.exitLPingUtilityToolStripMenuItem,
            this.helpToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1273, 24);
            this.menuStrip1.TabIndex = 59;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // licenseManagerToolStripMenuItem
            // 
            this.licenseManagerToolStripMenuItem.Name = "licenseManagerToolStripMenuItem";
            this.licenseManagerToolStripMenuItem.Size = new System.Drawing.Size(108, 20);
            this.licenseManagerToolStripMenuItem.Text = "License Manager";
            this.licenseManagerToolStripMenuItem.Click += new System.EventHandler(this.licenseManagerToolStripMenuItem_Click_1);
            // 
            // printThisWindowToolStripMenuItem
            // 
            this.printThisWindowToolStripMenuItem.Name = "printThisWindowToolStripMenuItem";
            this.printThisWindowToolStripMenuItem.Size = new System.Drawing.Size(116, 20);
            this.printThisWindowToolStripMenuItem.Text = "Print This Window";
            this.printThisWindowToolStripMenuItem.Click += new System.EventHandler(this.printThisWindowToolStripMenuItem_Click);
            // 
            // displayLPingResultsGraphsToolStripMenuItem
            // 
            this.displayLPingResultsGraphsToolStripMenuItem.Name = "displayLPingResultsGraphsToolStripMenuItem";
            this.displayLPingResultsGraphsToolStripMenuItem.Size = new System.Drawing.Size(170, 20);
            this.displayLPingResultsGraphsToolStripMenuItem.Text = "Display LPing Results Graphs";
            this.displayLPingResultsGraphsToolStripMenuItem.Click += new System.EventHandler(this.displayLPingResultsGraphsToolStripMenuItem_Click);
            // 
            // exitLPingUtilityToolStripMenuItem
            // 
            this.exitLPingUtilityToolStripMenuItem.Name = "exitLPingUtilityToolStripMenuItem";
            this.exitLPingUtilityToolStripMenuItem.Size = new System.Drawing.Size(104, 20);
            this.exitLPingUtilityToolStripMenuItem.Text = "Exit LPing Utility";
            this.exitLPingUtilityToolStripMenuItem.Click += new System.EventHandler(this.exitLPingUtilityToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lPingHelpToolStripMenuItem,
            this.allaViaHomePageToolStripMenuItem,
            this.openASupportCaseViaTheWebToolStripMenuItem});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // lPingHelpToolStripMenuItem
            // 
            this.lPingHelpToolStripMenuItem.Name = "lPingHelpToolStripMenuItem";
            this.lPingHelpToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.lPingHelpToolStripMenuItem.Text = "LPing Help";
            this.lPingHelpToolStripMenuItem.Click += new System.EventHandler(this.lPingHelpToolStripMenuItem_Click);
            // 
            // allaViaHomePageToolStripMenuItem
            // 
            this.allaViaHomePageToolStripMenuItem.Name = "allaViaHomePageToolStripMenuItem";
            this.allaViaHomePageToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.allaViaHomePageToolStripMenuItem.Text = "AllaVia Home Page";
            this.allaViaHomePageToolStripMenuItem.Click += new System.EventHandler(this.allaViaHomePageToolStripMenuItem_Click);
            // 
            // openASupportCaseViaTheWebToolStripMenuItem
            // 
            this.openASupportCaseViaTheWebToolStripMenuItem.Name = "openASupportCaseViaTheWebToolStripMenuItem";
            this.openASupportCaseViaTheWebToolStripMenuItem.Size = new System.Drawing.Size(256, 22);
            this.openASupportCaseViaTheWebToolStripMenuItem.Text = "Open A Support Case Via The Web";
            this.openASupportCaseViaTheWebToolStripMenuItem.Click += new System.EventHandler(this.openASupportCaseViaTheWebToolStripMenuItem_Click);
            // 
            // SessionDescription
            // 
            this.SessionDescription.Font = new System.Drawing.Font("Arial Narrow", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SessionDescription.Location = new System.Drawing.Point(430, 66);
            this.SessionDescription.Name = "SessionDescription";
            this.SessionDescription.Size = new System.Drawing.Size(433, 26);
            this.SessionDescription.TabIndex = 60;
            this.SessionDescription.Tag = "This is where you enter ther description of the session.";
            this.SessionDescription.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SessionDescription.TextChanged += new System.EventHandler(this.SessionDescription_TextChanged);
            // 
            // SessionDescriptionLabe
            // 
            this.SessionDescriptionLabe.AutoSize = true;
            this.SessionDescriptionLabe.Font = new System.Drawing.Font("Arial Narrow", 18F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SessionDescriptionLabe.Location = new System.Drawing.Point(492, 34);
            this.SessionDescriptionLabe.Name = "SessionDescriptionLabe";
            this.SessionDescriptionLabe.Size = new System.Drawing.Size(332, 29);
            this.SessionDescriptionLabe.TabIndex = 61;
            this.SessionDescriptionLabe.Text = "LPing Pitcher Session Description";
            this.SessionDescriptionLabe.Click += new System.EventHandler(this.SessionDescriptionLabe_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork_1);
            this.backgroundWorker1.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.backgroundWorker1_ProgressChanged);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // TraceRoute_GroupBox
            // 
            this.TraceRoute_GroupBox.Controls.Add(this.SortedTraceRouteDatarichTextBox1);
            this.TraceRoute_GroupBox.Location = new System.Drawing.Point(12, 530);
            this.TraceRoute_GroupBox.Name = "TraceRoute_GroupBox";
            this.TraceRoute_GroupBox.Size = new System.Drawing.Size(685, 158);
            this.TraceRoute_GroupBox.TabIndex = 62;
            this.TraceRoute_GroupBox.TabStop = false;
            this.TraceRoute_GroupBox.Text = "Trace Route Result (Sorted Highest To Lowest Trace Route Hops)";
            this.TraceRoute_GroupBox.Visible = false;
            // 
            // SortedTraceRouteDatarichTextBox1
            // 
            this.SortedTraceRouteDatarichTextBox1.Location = new System.Drawing.Point(6, 19);
            this.SortedTraceRouteDatarichTextBox1.Name = "SortedTraceRouteDatarichTextBox1";
            this.SortedTraceRouteDatarichTextBox1.Size = new System.Drawing.Size(673, 135);
            this.SortedTraceRouteDatarichTextBox1.TabIndex = 0;
            this.SortedTraceRouteDatarichTextBox1.Text = "No Sort Data Processed Yet";
            this.SortedTraceRouteDatarichTextBox1.WordWrap = false;
            // 
            // DiagRedButton
            // 
            this.DiagRedButton.Location = new System.Drawing.Point(629, 56);
            this.DiagRedButton.Name = "DiagRedButton";
            this.DiagRedButton.Size = new System.Drawing.Size(181, 24);
            this.DiagRedButton.TabIndex = 67;
            this.DiagRedButton.Text = "Change Results To Red";
            this.DiagRedButton.UseVisualStyleBackColor = true;
            this.DiagRedButton.Click += new System.EventHandler(this.DiagRedButton_Click);
            // 
            // DiagYellowButton
            // 
            this.DiagYellowButton.Location = new System.Drawing.Point(629, 77);
            this.DiagYellowButton.Name = "DiagYellowButton";
            this.DiagYellowButton.Size = new System.Drawing.Size(181, 24);
            this.DiagYellowButton.TabIndex = 68;
            this.DiagYellowButton.Text = "Change Results To Yellow";
            this.DiagYellowButton.UseVisualStyleBackColor = true;
            this.DiagYellowButton.Click += new System.EventHandler(this.DiagYellowButton_Click);
            // 
            // DiagGreenButton
            // 
            this.DiagGreenButton.Location = new System.Drawing.Point(629, 97);
            this.DiagGreenButton.Name = "DiagGreenButton";
            this.DiagGreenButton.Size = new System.Drawing.Size(181, 24);
            this.DiagGreenButton.TabIndex = 69;
            this.DiagGreenButton.Text = "Change Results To Green";
            this.DiagGreenButton.UseVisualStyleBackColor = true;
            this.DiagGreenButton.Click += new System.EventHandler(this.DiagGreenButton_Click);
            // 
            // StatusWindowGroupBox
            // 
            this.StatusWindowGroupBox.Controls.Add(this.StatusWindow);
            this.StatusWindowGroupBox.Location = new System.Drawing.Point(697, 449);
            this.StatusWindowGroupBox.Name = "StatusWindowGroupBox";
            this.StatusWindowGroupBox.Size = new System.Drawing.Size(564, 241);
            this.StatusWindowGroupBox.TabIndex = 70;
            this.StatusWindowGroupBox.TabStop = false;
            this.StatusWindowGroupBox.Text = "Status Window";
            // 
            // StatusBoxLabel
            // 
            this.StatusBoxLabel.Location = new System.Drawing.Point(14, 53);
            this.StatusBoxLabel.Name = "StatusBoxLabel";
            this.StatusBoxLabel.Size = new System.Drawing.Size(127, 20);
            this.StatusBoxLabel.TabIndex = 5;
            this.StatusBoxLabel.Text = "Status Window";
            this.StatusBoxLabel.Visible = false;
            this.StatusBoxLabel.TextChanged += new System.EventHandler(this.StatusBoxLabel_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox3);
            this.groupBox1.Location = new System.Drawing.Point(12, 449);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(411, 75);
            this.groupBox1.TabIndex = 71;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Trace Route Totals For Each Series";
            this.groupBox1.Visible = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.TraceRouteTotalSeries1textBox);
            this.groupBox2.Location = new System.Drawing.Point(9, 19);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(126, 54);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Series 1";
            // 
            // TraceRouteTotalSeries1textBox
            // 
            this.TraceRouteTotalSeries1textBox.Location = new System.Drawing.Point(6, 21);
            this.TraceRouteTotalSeries1textBox.Name = "TraceRouteTotalSeries1textBox";
            this.TraceRouteTotalSeries1textBox.Size = new System.Drawing.Size(114, 20);
            this.TraceRouteTotalSeries1textBox.TabIndex = 72;
            this.TraceRouteTotalSeries1textBox.Text = "";
            this.TraceRouteTotalSeries1textBox.TextChanged += new System.EventHandler(this.TraceRouteTotalSeries1textBox_TextChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.TraceRouteTotalSeries3textBox);
            this.groupBox4.Location = new System.Drawing.Point(275, 20);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(126, 54);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Series 3";
            // 
            // TraceRouteTotalSeries3textBox
            // 
            this.TraceRouteTotalSeries3textBox.Location = new System.Drawing.Point(6, 21);
            this.TraceRouteTotalSeries3textBox.Name = "TraceRouteTotalSeries3textBox";
            this.TraceRouteTotalSeries3textBox.Size = new System.Drawing.Size(114, 18);
            this.TraceRouteTotalSeries3textBox.TabIndex = 72;
            this.TraceRouteTotalSeries3textBox.Text = "";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.TraceRouteTotalSeries2textBox);
            this.groupBox3.Location = new System.Drawing.Point(142, 20);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(126, 54);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Series 2";
            // 
            // TraceRouteTotalSeries2textBox
            // 
            this.TraceRouteTotalSeries2textBox.Location = new System.Drawing.Point(6, 20);
            this.TraceRouteTotalSeries2textBox.Name = "TraceRouteTotalSeries2textBox";
            this.TraceRouteTotalSeries2textBox.Size = new System.Drawing.Size(114, 19);
            this.TraceRouteTotalSeries2textBox.TabIndex = 72;
            this.TraceRouteTotalSeries2textBox.Text = "";
            // 
            // ExitOutOfConnWait
            // 
            this.ExitOutOfConnWait.Controls.Add(this.StartAndEndPoints);
            this.ExitOutOfConnWait.Controls.Add(this.PerCentFramesAboveCustomLimmitLable);
            this.ExitOutOfConnWait.Controls.Add(this.NumFramesAboveCustomLimmitLable);
            this.ExitOutOfConnWait.Controls.Add(this.PerCentFramesAboveVideoLimmitLable);
            this.ExitOutOfConnWait.Controls.Add(this.NumFramesAboveVideoLimmitLable);
            this.ExitOutOfConnWait.Controls.Add(this.PerCentFramesAboveVoiceLimmitLable);
            this.ExitOutOfConnWait.Controls.Add(this.CustomLatencyLable2);
            this.ExitOutOfConnWait.Controls.Add(this.VideoLatencyLable2);
            this.ExitOutOfConnWait.Controls.Add(this.StatsRetrvIntervalLable2);
            this.ExitOutOfConnWait.Controls.Add(this.VoiceLatencyLable2);
            this.ExitOutOfConnWait.Controls.Add(this.PacketXmitIntervalLable2);
            this.ExitOutOfConnWait.Controls.Add(this.PortTextLable2);
            this.ExitOutOfConnWait.Controls.Add(this.PCClockSyncMode);
            this.ExitOutOfConnWait.Controls.Add(this.groupBox8);
            this.ExitOutOfConnWait.Controls.Add(this.CustomLatencyUpperLimmitValue);
            this.ExitOutOfConnWait.Controls.Add(this.VideoLatencyUpperLimmitValue);
            this.ExitOutOfConnWait.Controls.Add(this.VoiceLatencyUpperLimmitValue);
            this.ExitOutOfConnWait.Controls.Add(this.StatsRetrvIntervalBox);
            this.ExitOutOfConnWait.Controls.Add(this.PacketSendTimeIntervalSEC);
            this.ExitOutOfConnWait.Controls.Add(this.PortNumberBox);
            this.ExitOutOfConnWait.Controls.Add(this.StatsRetrieveDisableLable);
            this.ExitOutOfConnWait.Controls.Add(this.NumFramesAboveVoiceLimmitLable);
            this.ExitOutOfConnWait.Location = new System.Drawing.Point(14, 88);
            this.ExitOutOfConnWait.Name = "ExitOutOfConnWait";
            this.ExitOutOfConnWait.Size = new System.Drawing.Size(1016, 160);
            this.ExitOutOfConnWait.TabIndex = 72;
            this.ExitOutOfConnWait.TabStop = false;
            this.ExitOutOfConnWait.Text = "LPing Pitcher Configuration";
            // 
            // StartAndEndPoints
            // 
            this.StartAndEndPoints.Controls.Add(this.label9);
            this.StartAndEndPoints.Controls.Add(this.TestPointLPingCatcher);
            this.StartAndEndPoints.Controls.Add(this.label8);
            this.StartAndEndPoints.Controls.Add(this.TestPointLPingPitcher);
            this.StartAndEndPoints.Location = new System.Drawing.Point(816, 22);
            this.StartAndEndPoints.Name = "StartAndEndPoints";
            this.StartAndEndPoints.Size = new System.Drawing.Size(194, 108);
            this.StartAndEndPoints.TabIndex = 58;
            this.StartAndEndPoints.TabStop = false;
            this.StartAndEndPoints.Text = "LPing Test Points";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(9, 62);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(151, 13);
            this.label9.TabIndex = 61;
            this.label9.Text = "System Catcher Is Installed On";
            // 
            // TestPointLPingCatcher
            // 
            this.TestPointLPingCatcher.Location = new System.Drawing.Point(6, 78);
            this.TestPointLPingCatcher.Name = "TestPointLPingCatcher";
            this.TestPointLPingCatcher.Size = new System.Drawing.Size(173, 20);
            this.TestPointLPingCatcher.TabIndex = 60;
            this.TestPointLPingCatcher.TextChanged += new System.EventHandler(this.TestPointLPingCatcher_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 18);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(147, 13);
            this.label8.TabIndex = 59;
            this.label8.Text = "System Pitcher Is Installed On";
            // 
            // TestPointLPingPitcher
            // 
            this.TestPointLPingPitcher.Location = new System.Drawing.Point(6, 34);
            this.TestPointLPingPitcher.Name = "TestPointLPingPitcher";
            this.TestPointLPingPitcher.Size = new System.Drawing.Size(173, 20);
            this.TestPointLPingPitcher.TabIndex = 0;
            this.TestPointLPingPitcher.TextChanged += new System.EventHandler(this.TestPointLPingPitcher_TextChanged);
            // 
            // CustomLatencyLable2
            // 
            this.CustomLatencyLable2.AutoSize = true;
            this.CustomLatencyLable2.Location = new System.Drawing.Point(270, 117);
            this.CustomLatencyLable2.Name = "CustomLatencyLable2";
            this.CustomLatencyLable2.Size = new System.Drawing.Size(162, 13);
            this.CustomLatencyLable2.TabIndex = 57;
            this.CustomLatencyLable2.Text = "Custom Latency Upper Limit (Ms)";
            // 
            // VideoLatencyLable2
            // 
            this.VideoLatencyLable2.AutoSize = true;
            this.VideoLatencyLable2.Location = new System.Drawing.Point(270, 70);
            this.VideoLatencyLable2.Name = "VideoLatencyLable2";
            this.VideoLatencyLable2.Size = new System.Drawing.Size(154, 13);
            this.VideoLatencyLable2.TabIndex = 56;
            this.VideoLatencyLable2.Text = "Video Latency Upper Limit (Ms)";
            // 
            // StatsRetrvIntervalLable2
            // 
            this.StatsRetrvIntervalLable2.AutoSize = true;
            this.StatsRetrvIntervalLable2.Location = new System.Drawing.Point(2, 70);
            this.StatsRetrvIntervalLable2.Name = "StatsRetrvIntervalLable2";
            this.StatsRetrvIntervalLable2.Size = new System.Drawing.Size(137, 13);
            this.StatsRetrvIntervalLable2.TabIndex = 55;
            this.StatsRetrvIntervalLable2.Text = "Stats Retrieve Interval(Sec)";
            // 
            // VoiceLatencyLable2
            // 
            this.VoiceLatencyLable2.AutoSize = true;
            this.VoiceLatencyLable2.Location = new System.Drawing.Point(269, 22);
            this.VoiceLatencyLable2.Name = "VoiceLatencyLable2";
            this.VoiceLatencyLable2.Size = new System.Drawing.Size(154, 13);
            this.VoiceLatencyLable2.TabIndex = 54;
            this.VoiceLatencyLable2.Text = "Voice Latency Upper Limit (Ms)";
            // 
            // PacketXmitIntervalLable2
            // 
            this.PacketXmitIntervalLable2.AutoSize = true;
            this.PacketXmitIntervalLable2.Location = new System.Drawing.Point(136, 22);
            this.PacketXmitIntervalLable2.Name = "PacketXmitIntervalLable2";
            this.PacketXmitIntervalLable2.Size = new System.Drawing.Size(122, 13);
            this.PacketXmitIntervalLable2.TabIndex = 53;
            this.PacketXmitIntervalLable2.Text = "Packet Xmit Interval(Ms)";
            // 
            // PortTextLable2
            // 
            this.PortTextLable2.AutoSize = true;
            this.PortTextLable2.Location = new System.Drawing.Point(2, 22);
            this.PortTextLable2.Name = "PortTextLable2";
            this.PortTextLable2.Size = new System.Drawing.Size(123, 13);
            this.PortTextLable2.TabIndex = 52;
            this.PortTextLable2.Text = "Connection Port Number";
            // 
            // PCClockSyncMode
            // 
            this.PCClockSyncMode.Controls.Add(this.PCsAreNotSyncedRadioButton);
            this.PCClockSyncMode.Controls.Add(this.PCsAreSyncedRadioButton);
            this.PCClockSyncMode.Location = new System.Drawing.Point(629, 19);
            this.PCClockSyncMode.Name = "PCClockSyncMode";
            this.PCClockSyncMode.Size = new System.Drawing.Size(181, 111);
            this.PCClockSyncMode.TabIndex = 51;
            this.PCClockSyncMode.TabStop = false;
            this.PCClockSyncMode.Text = "PC Clock Synchronization Mode";
            // 
            // PCsAreNotSyncedRadioButton
            // 
            this.PCsAreNotSyncedRadioButton.AutoSize = true;
            this.PCsAreNotSyncedRadioButton.Checked = true;
            this.PCsAreNotSyncedRadioButton.Location = new System.Drawing.Point(6, 19);
            this.PCsAreNotSyncedRadioButton.Name = "PCsAreNotSyncedRadioButton";
            this.PCsAreNotSyncedRadioButton.Size = new System.Drawing.Size(137, 17);
            this.PCsAreNotSyncedRadioButton.TabIndex = 1;
            this.PCsAreNotSyncedRadioButton.TabStop = true;
            this.PCsAreNotSyncedRadioButton.Text = "Clocks Are Not Sync\'ed";
            this.PCsAreNotSyncedRadioButton.UseVisualStyleBackColor = true;
            this.PCsAreNotSyncedRadioButton.CheckedChanged += new System.EventHandler(this.PCsAreNotSyncedRadioButton_CheckedChanged);
            // 
            // PCsAreSyncedRadioButton
            // 
            this.PCsAreSyncedRadioButton.AutoSize = true;
            this.PCsAreSyncedRadioButton.Location = new System.Drawing.Point(6, 35);
            this.PCsAreSyncedRadioButton.Name = "PCsAreSyncedRadioButton";
            this.PCsAreSyncedRadioButton.Size = new System.Drawing.Size(117, 17);
            this.PCsAreSyncedRadioButton.TabIndex = 0;
            this.PCsAreSyncedRadioButton.TabStop = true;
            this.PCsAreSyncedRadioButton.Text = "Clocks Are Sync\'ed";
            this.PCsAreSyncedRadioButton.UseVisualStyleBackColor = true;
            this.PCsAreSyncedRadioButton.CheckedChanged += new System.EventHandler(this.PCsAreSyncedRadioButton_CheckedChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.TimeSyncRadioButton);
            this.groupBox8.Controls.Add(this.NetWorkTypeRadButton3);
            this.groupBox8.Controls.Add(this.NetWorkTypeRadButton2);
            this.groupBox8.Controls.Add(this.NetWorkTypeRadButton1);
            this.groupBox8.Location = new System.Drawing.Point(444, 19);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(179, 111);
            this.groupBox8.TabIndex = 50;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "Network Type";
            // 
            // TimeSyncRadioButton
            // 
            this.TimeSyncRadioButton.AutoSize = true;
            this.TimeSyncRadioButton.Location = new System.Drawing.Point(6, 79);
            this.TimeSyncRadioButton.Name = "TimeSyncRadioButton";
            this.TimeSyncRadioButton.Size = new System.Drawing.Size(170, 17);
            this.TimeSyncRadioButton.TabIndex = 55;
            this.TimeSyncRadioButton.TabStop = true;
            this.TimeSyncRadioButton.Text = "Catcher Clock Synchronization";
            this.TimeSyncRadioButton.UseVisualStyleBackColor = true;
            this.TimeSyncRadioButton.CheckedChanged += new System.EventHandler(this.TimeSyncRadioButton_CheckedChanged);
            // 
            // NetWorkTypeRadButton3
            // 
            this.NetWorkTypeRadButton3.AutoSize = true;
            this.NetWorkTypeRadButton3.Location = new System.Drawing.Point(6, 59);
            this.NetWorkTypeRadButton3.Name = "NetWorkTypeRadButton3";
            this.NetWorkTypeRadButton3.Size = new System.Drawing.Size(124, 17);
            this.NetWorkTypeRadButton3.TabIndex = 54;
            this.NetWorkTypeRadButton3.TabStop = true;
            this.NetWorkTypeRadButton3.Text = "External uncontrolled";
            this.NetWorkTypeRadButton3.UseVisualStyleBackColor = true;
            this.NetWorkTypeRadButton3.CheckedChanged += new System.EventHandler(this.NetWorkTypeRadButton3_CheckedChanged);
            // 
            // NetWorkTypeRadButton2
            // 
            this.NetWorkTypeRadButton2.AutoSize = true;
            this.NetWorkTypeRadButton2.Location = new System.Drawing.Point(6, 39);
            this.NetWorkTypeRadButton2.Name = "NetWorkTypeRadButton2";
            this.NetWorkTypeRadButton2.Size = new System.Drawing.Size(135, 17);
            this.NetWorkTypeRadButton2.TabIndex = 52;
            this.NetWorkTypeRadButton2.TabStop = true;
            this.NetWorkTypeRadButton2.Text = "External user controlled";
            this.NetWorkTypeRadButton2.UseVisualStyleBackColor = true;
            this.NetWorkTypeRadButton2.CheckedChanged += new System.EventHandler(this.NetWorkTypeRadButton2_CheckedChanged);
            // 
            // NetWorkTypeRadButton1
            // 
            this.NetWorkTypeRadButton1.AutoSize = true;
            this.NetWorkTypeRadButton1.Location = new System.Drawing.Point(6, 19);
            this.NetWorkTypeRadButton1.Name = "NetWorkTypeRadButton1";
            this.NetWorkTypeRadButton1.Size = new System.Drawing.Size(112, 17);
            this.NetWorkTypeRadButton1.TabIndex = 51;
            this.NetWorkTypeRadButton1.TabStop = true;
            this.NetWorkTypeRadButton1.Text = "Internal or campus";
            this.NetWorkTypeRadButton1.UseVisualStyleBackColor = true;
            this.NetWorkTypeRadButton1.CheckedChanged += new System.EventHandler(this.NetWorkTypeRadButton1_CheckedChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label7);
            this.groupBox6.Controls.Add(this.label6);
            this.groupBox6.Controls.Add(this.label5);
            this.groupBox6.Controls.Add(this.label4);
            this.groupBox6.Controls.Add(this.label3);
            this.groupBox6.Controls.Add(this.PerCentFramesAboveCustomLimmitLable2);
            this.groupBox6.Controls.Add(this.NumFramesAboveCustomLimmitLable2);
            this.groupBox6.Controls.Add(this.PerCentFramesAboveVideoLimmitLable3);
            this.groupBox6.Controls.Add(this.NumFramesAboveVideoLimmitLable3);
            this.groupBox6.Controls.Add(this.PerCentFramesAboveVoiceLimmitLable2);
            this.groupBox6.Controls.Add(this.label2);
            this.groupBox6.Controls.Add(this.NumFramesAboveVoiceLimmitLable2);
            this.groupBox6.Controls.Add(this.AvgLatencyBoxLable2);
            this.groupBox6.Controls.Add(this.MaxLatencyBoxLable2);
            this.groupBox6.Controls.Add(this.MinLatencyBoxLable2);
            this.groupBox6.Controls.Add(this.NumberFramesSentLable2);
            this.groupBox6.Controls.Add(this.PitcherRunEndLable2);
            this.groupBox6.Controls.Add(this.PitcherRunStartLable2);
            this.groupBox6.Controls.Add(this.CatcherIPLable2);
            this.groupBox6.Controls.Add(this.DisplayTraceRouteGraph);
            this.groupBox6.Controls.Add(this.PutPacketNumbersInFields);
            this.groupBox6.Controls.Add(this.PitcherForcedExitButton);
            this.groupBox6.Controls.Add(this.CatchersIPAddress);
            this.groupBox6.Controls.Add(this.DiagRedButton);
            this.groupBox6.Controls.Add(this.DiagYellowButton);
            this.groupBox6.Controls.Add(this.DiagGreenButton);
            this.groupBox6.Controls.Add(this.MinLatencyBoxValue);
            this.groupBox6.Controls.Add(this.MaxLatencyBoxValue);
            this.groupBox6.Controls.Add(this.AverageLatencyBoxValue);
            this.groupBox6.Controls.Add(this.PitcherRunEndValue);
            this.groupBox6.Controls.Add(this.PitcherRunStartValue);
            this.groupBox6.Controls.Add(this.PerCentFramesAboveCustomLimmitValue);
            this.groupBox6.Controls.Add(this.NumFramesAboveCustomLimmitValue);
            this.groupBox6.Controls.Add(this.PerCentFramesAboveVideoLimmitValue);
            this.groupBox6.Controls.Add(this.NumberFramesSentValue);
            this.groupBox6.Controls.Add(this.NumFramesAboveVideoLimmitValue);
            this.groupBox6.Controls.Add(this.NumFramesAboveVoiceLimmitValue);
            this.groupBox6.Controls.Add(this.PerCentFramesAboveVoiceLimmitValue);
            this.groupBox6.Location = new System.Drawing.Point(14, 255);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(816, 188);
            this.groupBox6.TabIndex = 73;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "LPing Pitcher Session Results";
            this.groupBox6.Enter += new System.EventHandler(this.groupBox6_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(669, 139);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 13);
            this.label7.TabIndex = 95;
            this.label7.Text = "Latency Upper Limit";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(536, 139);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 13);
            this.label6.TabIndex = 94;
            this.label6.Text = "Latency Upper Limit";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(403, 139);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 93;
            this.label5.Text = "Latency Upper Limit";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(272, 139);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(101, 13);
            this.label4.TabIndex = 92;
            this.label4.Text = "Latency Upper Limit";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(139, 139);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 13);
            this.label3.TabIndex = 91;
            this.label3.Text = "Latency Upper Limit";
            // 
            // PerCentFramesAboveCustomLimmitLable2
            // 
            this.PerCentFramesAboveCustomLimmitLable2.AutoSize = true;
            this.PerCentFramesAboveCustomLimmitLable2.Location = new System.Drawing.Point(669, 126);
            this.PerCentFramesAboveCustomLimmitLable2.Name = "PerCentFramesAboveCustomLimmitLable2";
            this.PerCentFramesAboveCustomLimmitLable2.Size = new System.Drawing.Size(126, 13);
            this.PerCentFramesAboveCustomLimmitLable2.TabIndex = 90;
            this.PerCentFramesAboveCustomLimmitLable2.Text = "%Packets Above Custom";
            // 
            // NumFramesAboveCustomLimmitLable2
            // 
            this.NumFramesAboveCustomLimmitLable2.AutoSize = true;
            this.NumFramesAboveCustomLimmitLable2.Location = new System.Drawing.Point(536, 126);
            this.NumFramesAboveCustomLimmitLable2.Name = "NumFramesAboveCustomLimmitLable2";
            this.NumFramesAboveCustomLimmitLable2.Size = new System.Drawing.Size(125, 13);
            this.NumFramesAboveCustomLimmitLable2.TabIndex = 89;
            this.NumFramesAboveCustomLimmitLable2.Text = "#Packets Above Custom";
            // 
            // PerCentFramesAboveVideoLimmitLable3
            // 
            this.PerCentFramesAboveVideoLimmitLable3.AutoSize = true;
            this.PerCentFramesAboveVideoLimmitLable3.Location = new System.Drawing.Point(403, 126);
            this.PerCentFramesAboveVideoLimmitLable3.Name = "PerCentFramesAboveVideoLimmitLable3";
            this.PerCentFramesAboveVideoLimmitLable3.Size = new System.Drawing.Size(118, 13);
            this.PerCentFramesAboveVideoLimmitLable3.TabIndex = 88;
            this.PerCentFramesAboveVideoLimmitLable3.Text = "%Packets Above Video";
            // 
            // NumFramesAboveVideoLimmitLable3
            // 
            this.NumFramesAboveVideoLimmitLable3.AutoSize = true;
            this.NumFramesAboveVideoLimmitLable3.Location = new System.Drawing.Point(270, 126);
            this.NumFramesAboveVideoLimmitLable3.Name = "NumFramesAboveVideoLimmitLable3";
            this.NumFramesAboveVideoLimmitLable3.Size = new System.Drawing.Size(117, 13);
            this.NumFramesAboveVideoLimmitLable3.TabIndex = 87;
            this.NumFramesAboveVideoLimmitLable3.Text = "#Packets Above Video";
            // 
            // PerCentFramesAboveVoiceLimmitLable2
            // 
            this.PerCentFramesAboveVoiceLimmitLable2.AutoSize = true;
            this.PerCentFramesAboveVoiceLimmitLable2.Location = new System.Drawing.Point(139, 126);
            this.PerCentFramesAboveVoiceLimmitLable2.Name = "PerCentFramesAboveVoiceLimmitLable2";
            this.PerCentFramesAboveVoiceLimmitLable2.Size = new System.Drawing.Size(118, 13);
            this.PerCentFramesAboveVoiceLimmitLable2.TabIndex = 86;
            this.PerCentFramesAboveVoiceLimmitLable2.Text = "%Packets Above Voice";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 139);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 13);
            this.label2.TabIndex = 85;
            this.label2.Text = "Latency Upper Limit";
            // 
            // NumFramesAboveVoiceLimmitLable2
            // 
            this.NumFramesAboveVoiceLimmitLable2.AutoSize = true;
            this.NumFramesAboveVoiceLimmitLable2.Location = new System.Drawing.Point(8, 126);
            this.NumFramesAboveVoiceLimmitLable2.Name = "NumFramesAboveVoiceLimmitLable2";
            this.NumFramesAboveVoiceLimmitLable2.Size = new System.Drawing.Size(117, 13);
            this.NumFramesAboveVoiceLimmitLable2.TabIndex = 84;
            this.NumFramesAboveVoiceLimmitLable2.Text = "#Packets Above Voice";
            // 
            // AvgLatencyBoxLable2
            // 
            this.AvgLatencyBoxLable2.AutoSize = true;
            this.AvgLatencyBoxLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.AvgLatencyBoxLable2.Location = new System.Drawing.Point(406, 71);
            this.AvgLatencyBoxLable2.Name = "AvgLatencyBoxLable2";
            this.AvgLatencyBoxLable2.Size = new System.Drawing.Size(124, 12);
            this.AvgLatencyBoxLable2.TabIndex = 83;
            this.AvgLatencyBoxLable2.Text = "Average Latency Value (Ms)";
            // 
            // MaxLatencyBoxLable2
            // 
            this.MaxLatencyBoxLable2.AutoSize = true;
            this.MaxLatencyBoxLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.MaxLatencyBoxLable2.Location = new System.Drawing.Point(273, 71);
            this.MaxLatencyBoxLable2.Name = "MaxLatencyBoxLable2";
            this.MaxLatencyBoxLable2.Size = new System.Drawing.Size(107, 12);
            this.MaxLatencyBoxLable2.TabIndex = 82;
            this.MaxLatencyBoxLable2.Text = "Max Latency Value (Ms)";
            // 
            // MinLatencyBoxLable2
            // 
            this.MinLatencyBoxLable2.AutoSize = true;
            this.MinLatencyBoxLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.MinLatencyBoxLable2.Location = new System.Drawing.Point(140, 71);
            this.MinLatencyBoxLable2.Name = "MinLatencyBoxLable2";
            this.MinLatencyBoxLable2.Size = new System.Drawing.Size(104, 12);
            this.MinLatencyBoxLable2.TabIndex = 81;
            this.MinLatencyBoxLable2.Text = "Min Latency Value (Ms)";
            // 
            // NumberFramesSentLable2
            // 
            this.NumberFramesSentLable2.AutoSize = true;
            this.NumberFramesSentLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.NumberFramesSentLable2.Location = new System.Drawing.Point(406, 25);
            this.NumberFramesSentLable2.Name = "NumberFramesSentLable2";
            this.NumberFramesSentLable2.Size = new System.Drawing.Size(107, 12);
            this.NumberFramesSentLable2.TabIndex = 80;
            this.NumberFramesSentLable2.Text = "Number Of Packets Sent";
            // 
            // PitcherRunEndLable2
            // 
            this.PitcherRunEndLable2.AutoSize = true;
            this.PitcherRunEndLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.PitcherRunEndLable2.Location = new System.Drawing.Point(273, 25);
            this.PitcherRunEndLable2.Name = "PitcherRunEndLable2";
            this.PitcherRunEndLable2.Size = new System.Drawing.Size(121, 12);
            this.PitcherRunEndLable2.TabIndex = 79;
            this.PitcherRunEndLable2.Text = "Latency Test End Date/Time";
            // 
            // PitcherRunStartLable2
            // 
            this.PitcherRunStartLable2.AutoSize = true;
            this.PitcherRunStartLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.PitcherRunStartLable2.Location = new System.Drawing.Point(142, 25);
            this.PitcherRunStartLable2.Name = "PitcherRunStartLable2";
            this.PitcherRunStartLable2.Size = new System.Drawing.Size(125, 12);
            this.PitcherRunStartLable2.TabIndex = 78;
            this.PitcherRunStartLable2.Text = "Latency Test Start Date/Time";
            // 
            // CatcherIPLable2
            // 
            this.CatcherIPLable2.AutoSize = true;
            this.CatcherIPLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.CatcherIPLable2.Location = new System.Drawing.Point(7, 25);
            this.CatcherIPLable2.Name = "CatcherIPLable2";
            this.CatcherIPLable2.Size = new System.Drawing.Size(120, 12);
            this.CatcherIPLable2.TabIndex = 58;
            this.CatcherIPLable2.Text = "Catcher\'s IP Address:Port #";
            // 
            // DisplayTraceRouteGraph
            // 
            this.DisplayTraceRouteGraph.Location = new System.Drawing.Point(629, 16);
            this.DisplayTraceRouteGraph.Name = "DisplayTraceRouteGraph";
            this.DisplayTraceRouteGraph.Size = new System.Drawing.Size(149, 23);
            this.DisplayTraceRouteGraph.TabIndex = 76;
            this.DisplayTraceRouteGraph.Text = "Display TraceRoute Graph";
            this.DisplayTraceRouteGraph.UseVisualStyleBackColor = true;
            this.DisplayTraceRouteGraph.Visible = false;
            this.DisplayTraceRouteGraph.Click += new System.EventHandler(this.DisplayTraceRouteGraph_Click);
            // 
            // PutPacketNumbersInFields
            // 
            this.PutPacketNumbersInFields.Location = new System.Drawing.Point(629, 38);
            this.PutPacketNumbersInFields.Name = "PutPacketNumbersInFields";
            this.PutPacketNumbersInFields.Size = new System.Drawing.Size(181, 23);
            this.PutPacketNumbersInFields.TabIndex = 77;
            this.PutPacketNumbersInFields.Text = "Diag Packet # In Fields";
            this.PutPacketNumbersInFields.UseVisualStyleBackColor = true;
            this.PutPacketNumbersInFields.Visible = false;
            this.PutPacketNumbersInFields.Click += new System.EventHandler(this.PutPacketNumbersInFields_Click);
            // 
            // CatchersIPAddress
            // 
            this.CatchersIPAddress.Cursor = System.Windows.Forms.Cursors.No;
            this.CatchersIPAddress.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CatchersIPAddress.Location = new System.Drawing.Point(6, 38);
            this.CatchersIPAddress.Name = "CatchersIPAddress";
            this.CatchersIPAddress.Size = new System.Drawing.Size(127, 18);
            this.CatchersIPAddress.TabIndex = 76;
            // 
            // CatcherIPLable
            // 
            this.CatcherIPLable.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CatcherIPLable.Location = new System.Drawing.Point(29, 53);
            this.CatcherIPLable.Name = "CatcherIPLable";
            this.CatcherIPLable.Size = new System.Drawing.Size(127, 18);
            this.CatcherIPLable.TabIndex = 76;
            this.CatcherIPLable.Text = "Catcher\'s IP Address:Port #";
            this.CatcherIPLable.Visible = false;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.StopWaitingButton);
            this.groupBox7.Controls.Add(this.label1);
            this.groupBox7.Controls.Add(this.TC_B1);
            this.groupBox7.Controls.Add(this.CL_B1);
            this.groupBox7.Controls.Add(this.Connect_Status_Box);
            this.groupBox7.Location = new System.Drawing.Point(1036, 88);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(204, 161);
            this.groupBox7.TabIndex = 74;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "LPing Pitcher Session Control";
            // 
            // StopWaitingButton
            // 
            this.StopWaitingButton.Location = new System.Drawing.Point(13, 19);
            this.StopWaitingButton.Name = "StopWaitingButton";
            this.StopWaitingButton.Size = new System.Drawing.Size(162, 39);
            this.StopWaitingButton.TabIndex = 22;
            this.StopWaitingButton.Text = "Stop Waiting For Catcher To Connect";
            this.StopWaitingButton.UseVisualStyleBackColor = true;
            this.StopWaitingButton.Visible = false;
            this.StopWaitingButton.Click += new System.EventHandler(this.StopWaitingButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(59, 60);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 13);
            this.label1.TabIndex = 21;
            this.label1.Text = "3Buttons Above";
            this.label1.Visible = false;
            // 
            // NetTypeGroupBox
            // 
            this.NetTypeGroupBox.Controls.Add(this.PerCentFramesCatcherDroppedLable2);
            this.NetTypeGroupBox.Controls.Add(this.PerCentFramesCatcherRcvdLable2);
            this.NetTypeGroupBox.Controls.Add(this.FramesCatcherDroppedLable2);
            this.NetTypeGroupBox.Controls.Add(this.FramesCatcherRcvdLable2);
            this.NetTypeGroupBox.Controls.Add(this.FramesSentToCatcherLable2);
            this.NetTypeGroupBox.Controls.Add(this.PerCentFramesCatcherDroppedValue);
            this.NetTypeGroupBox.Controls.Add(this.PerCentFramesCatcherRcvdValue);
            this.NetTypeGroupBox.Controls.Add(this.NumFramesCatcherDroppedValue);
            this.NetTypeGroupBox.Controls.Add(this.NumFramesCatcherRcvdValue);
            this.NetTypeGroupBox.Controls.Add(this.NumFramesSentToCatcherValue);
            this.NetTypeGroupBox.Controls.Add(this.SaveLicenseKeyButton);
            this.NetTypeGroupBox.Controls.Add(this.LicenseKeyButton);
            this.NetTypeGroupBox.Controls.Add(this.SaveBogusLicenseButton);
            this.NetTypeGroupBox.Location = new System.Drawing.Point(839, 255);
            this.NetTypeGroupBox.Name = "NetTypeGroupBox";
            this.NetTypeGroupBox.Size = new System.Drawing.Size(422, 188);
            this.NetTypeGroupBox.TabIndex = 75;
            this.NetTypeGroupBox.TabStop = false;
            this.NetTypeGroupBox.Text = "Statistics Retrieved From LPing Catcher";
            // 
            // PerCentFramesCatcherDroppedLable2
            // 
            this.PerCentFramesCatcherDroppedLable2.AutoSize = true;
            this.PerCentFramesCatcherDroppedLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.PerCentFramesCatcherDroppedLable2.Location = new System.Drawing.Point(270, 86);
            this.PerCentFramesCatcherDroppedLable2.Name = "PerCentFramesCatcherDroppedLable2";
            this.PerCentFramesCatcherDroppedLable2.Size = new System.Drawing.Size(131, 12);
            this.PerCentFramesCatcherDroppedLable2.TabIndex = 88;
            this.PerCentFramesCatcherDroppedLable2.Text = "%Packets Dropped To Catcher";
            // 
            // PerCentFramesCatcherRcvdLable2
            // 
            this.PerCentFramesCatcherRcvdLable2.AutoSize = true;
            this.PerCentFramesCatcherRcvdLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.PerCentFramesCatcherRcvdLable2.Location = new System.Drawing.Point(137, 86);
            this.PerCentFramesCatcherRcvdLable2.Name = "PerCentFramesCatcherRcvdLable2";
            this.PerCentFramesCatcherRcvdLable2.Size = new System.Drawing.Size(124, 12);
            this.PerCentFramesCatcherRcvdLable2.TabIndex = 87;
            this.PerCentFramesCatcherRcvdLable2.Text = "%Packets Catcher Received";
            // 
            // FramesCatcherDroppedLable2
            // 
            this.FramesCatcherDroppedLable2.AutoSize = true;
            this.FramesCatcherDroppedLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.FramesCatcherDroppedLable2.Location = new System.Drawing.Point(270, 30);
            this.FramesCatcherDroppedLable2.Name = "FramesCatcherDroppedLable2";
            this.FramesCatcherDroppedLable2.Size = new System.Drawing.Size(128, 12);
            this.FramesCatcherDroppedLable2.TabIndex = 86;
            this.FramesCatcherDroppedLable2.Text = "#Packets Dropped To Catcher";
            // 
            // FramesCatcherRcvdLable2
            // 
            this.FramesCatcherRcvdLable2.AutoSize = true;
            this.FramesCatcherRcvdLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.FramesCatcherRcvdLable2.Location = new System.Drawing.Point(137, 30);
            this.FramesCatcherRcvdLable2.Name = "FramesCatcherRcvdLable2";
            this.FramesCatcherRcvdLable2.Size = new System.Drawing.Size(123, 12);
            this.FramesCatcherRcvdLable2.TabIndex = 85;
            this.FramesCatcherRcvdLable2.Text = "#Packets Rcv From Catcher";
            // 
            // FramesSentToCatcherLable2
            // 
            this.FramesSentToCatcherLable2.AutoSize = true;
            this.FramesSentToCatcherLable2.Font = new System.Drawing.Font("Microsoft Sans Serif", 6.75F);
            this.FramesSentToCatcherLable2.Location = new System.Drawing.Point(6, 30);
            this.FramesSentToCatcherLable2.Name = "FramesSentToCatcherLable2";
            this.FramesSentToCatcherLable2.Size = new System.Drawing.Size(112, 12);
            this.FramesSentToCatcherLable2.TabIndex = 84;
            this.FramesSentToCatcherLable2.Text = "#Packets Sent To Catcher";
            // 
            // ConnectionWaitTimer
            // 
            this.ConnectionWaitTimer.Interval = 5000;
            this.ConnectionWaitTimer.Tick += new System.EventHandler(this.ConnectionWaitTimer_Tick);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(1273, 701);
            this.Controls.Add(this.PerCentFramesCatcherDroppedLable);
            this.Controls.Add(this.PerCentFramesCatcherRcvdLable);
            this.Controls.Add(this.FramesCatcherDroppedLable);
            this.Controls.Add(this.FramesCatcherRcvdLable);
            this.Controls.Add(this.FramesSentToCatcherLable);
            this.Controls.Add(this.AvgLatencyBoxLable);
            this.Controls.Add(this.MaxLatencyBoxLable);
            this.Controls.Add(this.MinLatencyBoxLable);
            this.Controls.Add(this.NumberFramesSentLable);
            this.Controls.Add(this.PitcherRunEndLable);
            this.Controls.Add(this.PitcherRunStartLable);
            this.Controls.Add(this.CatcherIPLable);
            this.Controls.Add(this.StatusBoxLabel);
            this.Controls.Add(this.CustomLatencyLable);
            this.Controls.Add(this.VideoLatencyLable);
            this.Controls.Add(this.VoiceLatencyLable);
            this.Controls.Add(this.StatsRetrvIntervalLable);
            this.Controls.Add(this.PacketXmitIntervalLable);
            this.Controls.Add(this.NetTypeGroupBox);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.StatusWindowGroupBox);
            this.Controls.Add(this.TraceRoute_GroupBox);
            this.Controls.Add(this.SessionDescriptionLabe);
            this.Controls.Add(this.SessionDescription);
            this.Controls.Add(this.FrameCounterDiagButton2);
            this.Controls.Add(this.PortTextLable);
            this.Controls.Add(this.FrameCounterDiagButton);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ExitOutOfConnWait);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox7);
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AllaVia LPing Pitcher Version 0.1.0811112.0828";
            this.Load += new System.EventHandler(this.Form1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.PortNumberBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PacketSendTimeIntervalSEC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatsRetrvIntervalBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VoiceLatencyUpperLimmitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VideoLatencyUpperLimmitValue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomLatencyUpperLimmitValue)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.TraceRoute_GroupBox.ResumeLayout(false);
            this.StatusWindowGroupBox.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ExitOutOfConnWait.ResumeLayout(false);
            this.ExitOutOfConnWait.PerformLayout();
            this.StartAndEndPoints.ResumeLayout(false);
            this.StartAndEndPoints.PerformLayout();
            this.PCClockSyncMode.ResumeLayout(false);
            this.PCClockSyncMode.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.NetTypeGroupBox.ResumeLayout(false);
            this.NetTypeGroupBox.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
