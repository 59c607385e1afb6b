namespace LatencyPitcher
{
    partial class TraceRouteGraphDisplay
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.TRDGSessionInfo = new System.Windows.Forms.Label();
            this.VOIPSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.VideoSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.CustomSummaryChart = new DevExpress.XtraCharts.ChartControl();
            this.CatcherStats = new DevExpress.XtraCharts.ChartControl();
            this.RatioOfPacketsSent = new DevExpress.XtraCharts.ChartControl();
            this.TraceRouteChart1 = new DevExpress.XtraCharts.ChartControl();
            this.radioButton1IC = new System.Windows.Forms.RadioButton();
            this.radioButton2EUC = new System.Windows.Forms.RadioButton();
            this.radioButton3EU = new System.Windows.Forms.RadioButton();
            this.radioButton4CCS = new System.Windows.Forms.RadioButton();
            this.NetworkTypeGroupBox = new System.Windows.Forms.GroupBox();
            this.SessionInfoRTB = new System.Windows.Forms.RichTextBox();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.NetworkTypeGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // TRDGSessionInfo
            // 
            this.TRDGSessionInfo.Font = new System.Drawing.Font("Arial Narrow", 14F, System.Drawing.FontStyle.Bold);
            this.TRDGSessionInfo.Location = new System.Drawing.Point(12, 6);
            this.TRDGSessionInfo.Name = "TRDGSessionInfo";
            this.TRDGSessionInfo.Size = new System.Drawing.Size(1190, 28);
            this.TRDGSessionInfo.TabIndex = 10;
            this.TRDGSessionInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // VOIPSummaryChart
            // 
            this.VOIPSummaryChart.Diagram = new DevExpress.XtraCharts.XYDiagram();
            this.VOIPSummaryChart.Location = new System.Drawing.Point(12, 40);
            this.VOIPSummaryChart.Name = "VOIPSummaryChart";
            this.VOIPSummaryChart.Series.AddRange(new DevExpress.XtraCharts.Series[] { new DevExpress.XtraCharts.Series("Limit"), new DevExpress.XtraCharts.Series("Min"), new DevExpress.XtraCharts.Series("Max"), new DevExpress.XtraCharts.Series("Average") });
            this.VOIPSummaryChart.Size = new System.Drawing.Size(390, 180);
            this.VOIPSummaryChart.TabIndex = 0;
            // 
            // VideoSummaryChart
            // 
            this.VideoSummaryChart.Diagram = new DevExpress.XtraCharts.XYDiagram();
            this.VideoSummaryChart.Location = new System.Drawing.Point(412, 40);
            this.VideoSummaryChart.Name = "VideoSummaryChart";
            this.VideoSummaryChart.Series.AddRange(new DevExpress.XtraCharts.Series[] { new DevExpress.XtraCharts.Series("Limit"), new DevExpress.XtraCharts.Series("Min"), new DevExpress.XtraCharts.Series("Max"), new DevExpress.XtraCharts.Series("Average") });
            this.VideoSummaryChart.Size = new System.Drawing.Size(390, 180);
            this.VideoSummaryChart.TabIndex = 1;
            // 
            // CustomSummaryChart
            // 
            this.CustomSummaryChart.Diagram = new DevExpress.XtraCharts.XYDiagram();
            this.CustomSummaryChart.Location = new System.Drawing.Point(812, 40);
            this.CustomSummaryChart.Name = "CustomSummaryChart";
            this.CustomSummaryChart.Series.AddRange(new DevExpress.XtraCharts.Series[] { new DevExpress.XtraCharts.Series("Limit"), new DevExpress.XtraCharts.Series("Min"), new DevExpress.XtraCharts.Series("Max"), new DevExpress.XtraCharts.Series("Average") });
            this.CustomSummaryChart.Size = new System.Drawing.Size(390, 180);
            this.CustomSummaryChart.TabIndex = 2;
            // 
            // CatcherStats
            // 
            this.CatcherStats.Location = new System.Drawing.Point(12, 230);
            this.CatcherStats.Name = "CatcherStats";
            this.CatcherStats.Series.AddRange(new DevExpress.XtraCharts.Series[] { new DevExpress.XtraCharts.Series("Packets") });
            this.CatcherStats.Size = new System.Drawing.Size(390, 180);
            this.CatcherStats.TabIndex = 3;
            // 
            // RatioOfPacketsSent
            // 
            this.RatioOfPacketsSent.Diagram = new DevExpress.XtraCharts.XYDiagram();
            this.RatioOfPacketsSent.Location = new System.Drawing.Point(412, 230);
            this.RatioOfPacketsSent.Name = "RatioOfPacketsSent";
            this.RatioOfPacketsSent.Series.AddRange(new DevExpress.XtraCharts.Series[] { new DevExpress.XtraCharts.Series("Within Limit"), new DevExpress.XtraCharts.Series("Above Limit") });
            this.RatioOfPacketsSent.Size = new System.Drawing.Size(390, 180);
            this.RatioOfPacketsSent.TabIndex = 4;
            // 
            // TraceRouteChart1
            // 
            this.TraceRouteChart1.Location = new System.Drawing.Point(812, 230);
            this.TraceRouteChart1.Name = "TraceRouteChart1";
            this.TraceRouteChart1.Series.AddRange(new DevExpress.XtraCharts.Series[] { new DevExpress.XtraCharts.Series("Probe 1"), new DevExpress.XtraCharts.Series("Probe 2"), new DevExpress.XtraCharts.Series("Probe 3"), new DevExpress.XtraCharts.Series("Reference") });
            this.TraceRouteChart1.Size = new System.Drawing.Size(390, 180);
            this.TraceRouteChart1.TabIndex = 5;
            // 
            // radioButton1IC
            // 
            this.radioButton1IC.AutoCheck = false;
            this.radioButton1IC.AutoSize = true;
            this.radioButton1IC.Location = new System.Drawing.Point(10, 20);
            this.radioButton1IC.Name = "radioButton1IC";
            this.radioButton1IC.TabIndex = 6;
            this.radioButton1IC.Text = "Internal or campus";
            // 
            // radioButton2EUC
            // 
            this.radioButton2EUC.AutoCheck = false;
            this.radioButton2EUC.AutoSize = true;
            this.radioButton2EUC.Location = new System.Drawing.Point(10, 44);
            this.radioButton2EUC.Name = "radioButton2EUC";
            this.radioButton2EUC.TabIndex = 7;
            this.radioButton2EUC.Text = "External user controlled";
            // 
            // radioButton3EU
            // 
            this.radioButton3EU.AutoCheck = false;
            this.radioButton3EU.AutoSize = true;
            this.radioButton3EU.Location = new System.Drawing.Point(10, 68);
            this.radioButton3EU.Name = "radioButton3EU";
            this.radioButton3EU.TabIndex = 8;
            this.radioButton3EU.Text = "External uncontrolled";
            // 
            // radioButton4CCS
            // 
            this.radioButton4CCS.AutoCheck = false;
            this.radioButton4CCS.AutoSize = true;
            this.radioButton4CCS.Location = new System.Drawing.Point(10, 92);
            this.radioButton4CCS.Name = "radioButton4CCS";
            this.radioButton4CCS.TabIndex = 9;
            this.radioButton4CCS.Text = "Catcher Clock Synchronization";
            // 
            // NetworkTypeGroupBox
            // 
            this.NetworkTypeGroupBox.Controls.AddRange(new System.Windows.Forms.Control[] {
            this.radioButton1IC,
            this.radioButton2EUC,
            this.radioButton3EU,
            this.radioButton4CCS});
            this.NetworkTypeGroupBox.Location = new System.Drawing.Point(12, 420);
            this.NetworkTypeGroupBox.Name = "NetworkTypeGroupBox";
            this.NetworkTypeGroupBox.Size = new System.Drawing.Size(250, 120);
            this.NetworkTypeGroupBox.TabIndex = 11;
            this.NetworkTypeGroupBox.TabStop = false;
            this.NetworkTypeGroupBox.Text = "Network Type";
            // 
            // SessionInfoRTB
            // 
            this.SessionInfoRTB.Location = new System.Drawing.Point(272, 420);
            this.SessionInfoRTB.Name = "SessionInfoRTB";
            this.SessionInfoRTB.ReadOnly = true;
            this.SessionInfoRTB.Size = new System.Drawing.Size(930, 120);
            this.SessionInfoRTB.TabIndex = 12;
            this.SessionInfoRTB.Text = "";
            // 
            // richTextBox1
            // 
            this.richTextBox1.Location = new System.Drawing.Point(12, 550);
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ReadOnly = true;
            this.richTextBox1.Size = new System.Drawing.Size(1190, 180);
            this.richTextBox1.TabIndex = 13;
            this.richTextBox1.Text = "";
            // 
            // TraceRouteGraphDisplay
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 742);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.SessionInfoRTB);
            this.Controls.Add(this.NetworkTypeGroupBox);
            this.Controls.Add(this.TraceRouteChart1);
            this.Controls.Add(this.RatioOfPacketsSent);
            this.Controls.Add(this.CatcherStats);
            this.Controls.Add(this.CustomSummaryChart);
            this.Controls.Add(this.VideoSummaryChart);
            this.Controls.Add(this.VOIPSummaryChart);
            this.Controls.Add(this.TRDGSessionInfo);
            this.Name = "TraceRouteGraphDisplay";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LPing Results";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TraceRouteGraphDisplay_FormClosing);
            this.NetworkTypeGroupBox.ResumeLayout(false);
            this.NetworkTypeGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Label TRDGSessionInfo;
        public DevExpress.XtraCharts.ChartControl VOIPSummaryChart;
        public DevExpress.XtraCharts.ChartControl VideoSummaryChart;
        public DevExpress.XtraCharts.ChartControl CustomSummaryChart;
        public DevExpress.XtraCharts.ChartControl CatcherStats;
        public DevExpress.XtraCharts.ChartControl RatioOfPacketsSent;
        public DevExpress.XtraCharts.ChartControl TraceRouteChart1;
        public System.Windows.Forms.RadioButton radioButton1IC;
        public System.Windows.Forms.RadioButton radioButton2EUC;
        public System.Windows.Forms.RadioButton radioButton3EU;
        public System.Windows.Forms.RadioButton radioButton4CCS;
        private System.Windows.Forms.GroupBox NetworkTypeGroupBox;
        public System.Windows.Forms.RichTextBox SessionInfoRTB;
        public System.Windows.Forms.RichTextBox richTextBox1;
    }
}
