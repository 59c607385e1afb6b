/*
 * Builds a report in the TRGD1 object from the results of a finished latency run and then shows
 * it. Numbers are parsed from this form's result labels and drawn as chart points. Session
 * details, network choices and the time-sync choice are copied across as they stand. Each
 * category's rating comes only from the background colour of its percent-above-limit label, which
 * other code must already have set to red, yellow or green. That colour sets chart backgrounds,
 * title text and colours, and the wording of the written evaluation. On this form the method
 * writes only the six summary string fields.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO.Ports;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using Microsoft.Win32;

using System.Linq;

using DevExpress.XtraCharts;


namespace LatencyPitcher
{
    public partial class Form1 : Form
    {
       /// <summary>
       /// Reads only; nothing here computes latency. Call it after a run has filled the result
       /// labels and coloured the three percent labels, because every rating branch below tests
       /// those BackColor values. Points and titles are appended rather than replaced, so each
       /// chart is expected to start with empty series and no titles.
       /// </summary>
       private void Show_The_TRDG1_Form()
                {
			// Each summary chart takes four series at arguments 1 to 4: limit, minimum, maximum
			// and average. Convert.ToInt16 throws a FormatException on non-numeric text and an
			// OverflowException above 32767, so an empty or unfinished result label stops the
			// report before it is shown. Frame counts are read as Int32, as a long session sends
			// more than 32767 frames.
			TRGD1.VOIPSummaryChart.Series[0].Points.Add(new SeriesPoint(1, VoiceLatencyUpperLimmitValue.Value));
			// The minimum, maximum and average come from the same three labels for all three
			// summary charts. Only the first point, the category's upper limit, differs between
			// the voice, video and custom charts.
			TRGD1.VOIPSummaryChart.Series[1].Points.Add(new SeriesPoint(2, Convert.ToInt16(MinLatencyBoxValue.Text)));
			TRGD1.VOIPSummaryChart.Series[2].Points.Add(new SeriesPoint(3, Convert.ToInt16(MaxLatencyBoxValue.Text)));
			TRGD1.VOIPSummaryChart.Series[3].Points.Add(new SeriesPoint(4, Convert.ToInt16(AverageLatencyBoxValue.Text)));
			
			// Same layout as the voice chart: series 0 to 3 at arguments 1 to 4. Only the limit
			// value is taken from the video limit control.
			TRGD1.VideoSummaryChart.Series[0].Points.Add(new SeriesPoint(1, VideoLatencyUpperLimmitValue.Value));
			TRGD1.VideoSummaryChart.Series[1].Points.Add(new SeriesPoint(2, Convert.ToInt16(MinLatencyBoxValue.Text)));
			TRGD1.VideoSummaryChart.Series[2].Points.Add(new SeriesPoint(3, Convert.ToInt16(MaxLatencyBoxValue.Text)));
			TRGD1.VideoSummaryChart.Series[3].Points.Add(new SeriesPoint(4, Convert.ToInt16(AverageLatencyBoxValue.Text)));
			
			// Same layout again, with the limit taken from the custom limit control.
			TRGD1.CustomSummaryChart.Series[0].Points.Add(new SeriesPoint(1, CustomLatencyUpperLimmitValue.Value));
			TRGD1.CustomSummaryChart.Series[1].Points.Add(new SeriesPoint(2, Convert.ToInt16(MinLatencyBoxValue.Text)));
			TRGD1.CustomSummaryChart.Series[2].Points.Add(new SeriesPoint(3, Convert.ToInt16(MaxLatencyBoxValue.Text)));
			TRGD1.CustomSummaryChart.Series[3].Points.Add(new SeriesPoint(4, Convert.ToInt16(AverageLatencyBoxValue.Text)));
			
			// The two points use text arguments, "#RCV" and "#DRP", so they appear as named slices
			// or bars rather than at numeric positions. Both land in series 0.
			TRGD1.CatcherStats.Series[0].Points.Add(new SeriesPoint("#RCV", Convert.ToInt32(NumFramesCatcherRcvdValue.Text)));
			TRGD1.CatcherStats.Series[0].Points.Add(new SeriesPoint("#DRP", Convert.ToInt32(NumFramesCatcherDroppedValue.Text)));
			// Labels show the argument together with the value, and the value is formatted as a
			// percentage with no decimal places.
			TRGD1.CatcherStats.Series[0].PointOptions.PointView = DevExpress.XtraCharts.PointView.ArgumentAndValues;
			TRGD1.CatcherStats.Series[0].PointOptions.ValueNumericOptions.Format = DevExpress.XtraCharts.NumericFormat.Percent;
			TRGD1.CatcherStats.Series[0].PointOptions.ValueNumericOptions.Precision = 0;
			
  			// Series 0 holds frames within the limit (sent minus above-limit) and series 1 holds
  			// frames above it, so the two series at one argument together make up all frames sent.
  			// For example, 1000 sent with 37 above the voice limit gives 963 in series 0 and 37 in
  			// series 1 at argument 1.
  			TRGD1.RatioOfPacketsSent.Series[0].Points.Add(new SeriesPoint(1, (Convert.ToInt32(NumberFramesSentValue.Text) - Convert.ToInt32(NumFramesAboveVoiceLimmitValue.Text))));
  			TRGD1.RatioOfPacketsSent.Series[1].Points.Add(new SeriesPoint(1, Convert.ToInt32(NumFramesAboveVoiceLimmitValue.Text)));
  			
  			// Argument 2 is the video category, built the same way from the video above-limit
  			// count.
  			TRGD1.RatioOfPacketsSent.Series[0].Points.Add(new SeriesPoint(2, (Convert.ToInt32(NumberFramesSentValue.Text) - Convert.ToInt32(NumFramesAboveVideoLimmitValue.Text))));
  			TRGD1.RatioOfPacketsSent.Series[1].Points.Add(new SeriesPoint(2, Convert.ToInt32(NumFramesAboveVideoLimmitValue.Text)));
  			
  			// Argument 3 is the custom category, built the same way from the custom above-limit
  			// count.
  			TRGD1.RatioOfPacketsSent.Series[0].Points.Add(new SeriesPoint(3, (Convert.ToInt32(NumberFramesSentValue.Text) - Convert.ToInt32(NumFramesAboveCustomLimmitValue.Text))));
  			TRGD1.RatioOfPacketsSent.Series[1].Points.Add(new SeriesPoint(3, Convert.ToInt32(NumFramesAboveCustomLimmitValue.Text)));
  			
  			// The short session description goes to the report's heading field. The longer block
  			// below repeats it inside the session details.
  			TRGD1.TRDGSessionInfo.Text = SessionDescription.Text;
  			// The "\n" separators give one fact per line in the rich text box. The catcher's name
  			// and address appear as they were typed on this form, with no checking here.
  			TRGD1.SessionInfoRTB.Text = "The session is " + SessionDescription.Text + "\nThe LPing latency test is being run from " + TestPointLPingPitcher.Text + " to " + TestPointLPingCatcher.Text + "\n" + TestPointLPingCatcher.Text + ", which is the Catcher, has an IP address:Port of " + CatchersIPAddress.Text + "\nLatency test start date/time is " + PitcherRunStartValue.Text + "\nLatency test end date/time is " + PitcherRunEndValue.Text + "\nNumber of packets sent is " + NumberFramesSentValue.Text;
  			
 			// Each summary chart takes the exact colour of its percent label, so the chart
 			// background matches the rating shown on this form.
 			TRGD1.VOIPSummaryChart.BackColor = PerCentFramesAboveVoiceLimmitValue.BackColor;
			TRGD1.VideoSummaryChart.BackColor = PerCentFramesAboveVideoLimmitValue.BackColor;
			TRGD1.CustomSummaryChart.BackColor = PerCentFramesAboveCustomLimmitValue.BackColor;
  			
  			// These casts throw InvalidCastException if a chart's diagram is not an XY diagram,
  			// for example when a chart uses only pie series. All four charts must keep XY-type
  			// series for this method to run.
  			DevExpress.XtraCharts.XYDiagram DiagramVOIPSummaryChart = (DevExpress.XtraCharts.XYDiagram)TRGD1.VOIPSummaryChart.Diagram;
			DevExpress.XtraCharts.XYDiagram DiagramVideoSummaryChart = (DevExpress.XtraCharts.XYDiagram)TRGD1.VideoSummaryChart.Diagram;
			DevExpress.XtraCharts.XYDiagram DiagramCustomSummaryChart = (DevExpress.XtraCharts.XYDiagram)TRGD1.CustomSummaryChart.Diagram;
			DevExpress.XtraCharts.XYDiagram DiagramRatioSentChart = (DevExpress.XtraCharts.XYDiagram)TRGD1.RatioOfPacketsSent.Diagram;
			
			// Each chart gets two titles: a headline and a second line giving the rating, or the
			// ratio caption on the ratio chart. They are always created, but a title is attached
			// only when its label colour matches one of the branches below. With any other colour
			// the chart shows no title.
			ChartTitle VOIPSummaryChart_ChartTitle = new ChartTitle();
			ChartTitle VOIPSummaryC_ChartTitle = new ChartTitle();
			
			ChartTitle VideoSummaryChart_ChartTitle = new ChartTitle();
			ChartTitle VideoSummaryC_ChartTitle = new ChartTitle();
  			
  			ChartTitle CustomSummaryChart_ChartTitle = new ChartTitle();
			ChartTitle CustomSummaryC_ChartTitle = new ChartTitle();
  			
  			ChartTitle RatioSentChart_ChartTitle = new ChartTitle();
			ChartTitle RatioSentC_ChartTitle = new ChartTitle();
  			
  			// System.Drawing Color equality compares the colour's name state as well as its ARGB
  			// value. So a label set with Color.FromArgb(255, 0, 0) does not match Color.Red here,
  			// and no branch for that chart would run. Red and green backgrounds get white text;
  			// yellow gets black text for contrast.
  			if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Red)
            {
		
  					DiagramVOIPSummaryChart.AxisX.Title.TextColor = Color.White;
            		DiagramVOIPSummaryChart.AxisY.Title.TextColor = Color.White;
            		DiagramVOIPSummaryChart.AxisY.Label.TextColor = Color.White;	
			
					VOIPSummaryChart_ChartTitle.Text = "VOIP Comparative Latency Values (Ms)";
					VOIPSummaryC_ChartTitle.Text = "Latency Quality Is Poor";
			
					VOIPSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					VOIPSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					VOIPSummaryChart_ChartTitle.TextColor = Color.White;
					VOIPSummaryC_ChartTitle.TextColor = Color.White;
			
					TRGD1.VOIPSummaryChart.Titles.AddRange(new ChartTitle[] {VOIPSummaryChart_ChartTitle, VOIPSummaryC_ChartTitle});
            }
            // At most one of the red, green and yellow branches can match a given label. Each
            // summary chart therefore receives its pair of titles at most once.
            if (PerCentFramesAboveVideoLimmitValue.BackColor == Color.Red)
            {
		
  					DiagramVideoSummaryChart.AxisX.Title.TextColor = Color.White;
            		DiagramVideoSummaryChart.AxisY.Title.TextColor = Color.White;
            		DiagramVideoSummaryChart.AxisY.Label.TextColor = Color.White;	
			
					VideoSummaryChart_ChartTitle.Text = "Video Comparative Latency Values (Ms)";
					VideoSummaryC_ChartTitle.Text = "Latency Quality Is Poor";
			
					VideoSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					VideoSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					VideoSummaryChart_ChartTitle.TextColor = Color.White;
					VideoSummaryC_ChartTitle.TextColor = Color.White;
			
					TRGD1.VideoSummaryChart.Titles.AddRange(new ChartTitle[] {VideoSummaryChart_ChartTitle, VideoSummaryC_ChartTitle});
            }
            if (PerCentFramesAboveCustomLimmitValue.BackColor == Color.Red)
            {
		
  					DiagramCustomSummaryChart.AxisX.Title.TextColor = Color.White;
            		DiagramCustomSummaryChart.AxisY.Title.TextColor = Color.White;
            		DiagramCustomSummaryChart.AxisY.Label.TextColor = Color.White;	
			
					CustomSummaryChart_ChartTitle.Text = "Custom Comparative Latency Values (Ms)";
					CustomSummaryC_ChartTitle.Text = "Latency Quality Is Poor";
			
					CustomSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					CustomSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					CustomSummaryChart_ChartTitle.TextColor = Color.White;
					CustomSummaryC_ChartTitle.TextColor = Color.White;
			
					TRGD1.CustomSummaryChart.Titles.AddRange(new ChartTitle[] {CustomSummaryChart_ChartTitle, CustomSummaryC_ChartTitle});
            }
            // Green branches mirror the red ones, with "Excellent" as the rating line. They come
            // after all three red checks, but because the colours exclude each other the order
            // among the summary-chart branches does not change the result.
            if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Green)
            {
		
  					DiagramVOIPSummaryChart.AxisX.Title.TextColor = Color.White;
            		DiagramVOIPSummaryChart.AxisY.Title.TextColor = Color.White;
            		DiagramVOIPSummaryChart.AxisY.Label.TextColor = Color.White;	
			
					VOIPSummaryChart_ChartTitle.Text = "VOIP Comparative Latency Values (Ms)";
					VOIPSummaryC_ChartTitle.Text = "Latency Quality Is Excellent";
			
					VOIPSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					VOIPSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					VOIPSummaryChart_ChartTitle.TextColor = Color.White;
					VOIPSummaryC_ChartTitle.TextColor = Color.White;
			
					TRGD1.VOIPSummaryChart.Titles.AddRange(new ChartTitle[] {VOIPSummaryChart_ChartTitle, VOIPSummaryC_ChartTitle});
            }
            if (PerCentFramesAboveVideoLimmitValue.BackColor == Color.Green)
            {
		
  					DiagramVideoSummaryChart.AxisX.Title.TextColor = Color.White;
            		DiagramVideoSummaryChart.AxisY.Title.TextColor = Color.White;
            		DiagramVideoSummaryChart.AxisY.Label.TextColor = Color.White;	
			
					VideoSummaryChart_ChartTitle.Text = "Video Comparative Latency Values (Ms)";
					VideoSummaryC_ChartTitle.Text = "Latency Quality Is Excellent";
			
					VideoSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					VideoSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					VideoSummaryChart_ChartTitle.TextColor = Color.White;
					VideoSummaryC_ChartTitle.TextColor = Color.White;
			
					TRGD1.VideoSummaryChart.Titles.AddRange(new ChartTitle[] {VideoSummaryChart_ChartTitle, VideoSummaryC_ChartTitle});
            }
            if (PerCentFramesAboveCustomLimmitValue.BackColor == Color.Green)
            {
		
  					DiagramCustomSummaryChart.AxisX.Title.TextColor = Color.White;
            		DiagramCustomSummaryChart.AxisY.Title.TextColor = Color.White;
            		DiagramCustomSummaryChart.AxisY.Label.TextColor = Color.White;	
			
					CustomSummaryChart_ChartTitle.Text = "Custom Comparative Latency Values (Ms)";
					CustomSummaryC_ChartTitle.Text = "Latency Quality Is Excellent";
			
					CustomSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					CustomSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					CustomSummaryChart_ChartTitle.TextColor = Color.White;
					CustomSummaryC_ChartTitle.TextColor = Color.White;
			
					TRGD1.CustomSummaryChart.Titles.AddRange(new ChartTitle[] {CustomSummaryChart_ChartTitle, CustomSummaryC_ChartTitle});
            }
            // Yellow is the only rating drawn with black axis titles, axis labels and chart
            // titles, since white text would be hard to read on yellow.
            if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Yellow)
            {
					DiagramVOIPSummaryChart.AxisX.Title.TextColor = Color.Black;
            		DiagramVOIPSummaryChart.AxisY.Title.TextColor = Color.Black;
            		DiagramVOIPSummaryChart.AxisY.Label.TextColor = Color.Black;	
			
					VOIPSummaryChart_ChartTitle.Text = "VOIP Comparative Latency Values (Ms)";
					VOIPSummaryC_ChartTitle.Text = "Latency Quality Is Good";	
			
					VOIPSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					VOIPSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					VOIPSummaryChart_ChartTitle.TextColor = Color.Black;
					VOIPSummaryC_ChartTitle.TextColor = Color.Black;
			
					TRGD1.VOIPSummaryChart.Titles.AddRange(new ChartTitle[] {VOIPSummaryChart_ChartTitle, VOIPSummaryC_ChartTitle});
            }
            if (PerCentFramesAboveVideoLimmitValue.BackColor == Color.Yellow)
            {
					DiagramVideoSummaryChart.AxisX.Title.TextColor = Color.Black;
            		DiagramVideoSummaryChart.AxisY.Title.TextColor = Color.Black;
            		DiagramVideoSummaryChart.AxisY.Label.TextColor = Color.Black;			
			
					VideoSummaryChart_ChartTitle.Text = "Video Comparative Latency Values (Ms)";
					VideoSummaryC_ChartTitle.Text = "Latency Quality Is Good";
			
					VideoSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					VideoSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					VideoSummaryChart_ChartTitle.TextColor = Color.Black;
					VideoSummaryC_ChartTitle.TextColor = Color.Black;
			
					TRGD1.VideoSummaryChart.Titles.AddRange(new ChartTitle[] {VideoSummaryChart_ChartTitle, VideoSummaryC_ChartTitle});
            }
            if (PerCentFramesAboveCustomLimmitValue.BackColor == Color.Yellow)
            {
					DiagramCustomSummaryChart.AxisX.Title.TextColor = Color.Black;
            		DiagramCustomSummaryChart.AxisY.Title.TextColor = Color.Black;
            		DiagramCustomSummaryChart.AxisY.Label.TextColor = Color.Black;
			
					CustomSummaryChart_ChartTitle.Text = "Custom Comparative Latency Values (Ms)";
					CustomSummaryC_ChartTitle.Text = "Latency Quality Is Good";

					CustomSummaryChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					CustomSummaryC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					CustomSummaryChart_ChartTitle.TextColor = Color.Black;
					CustomSummaryC_ChartTitle.TextColor = Color.Black;

					TRGD1.CustomSummaryChart.Titles.AddRange(new ChartTitle[] {CustomSummaryChart_ChartTitle, CustomSummaryC_ChartTitle});
            }
           // The packet ratio chart covers all three categories, so it takes one overall colour.
           // These three checks run in order and each sets the background, so the last match wins:
           // red over yellow over green. The chart therefore shows the worst rating found. The
           // titles are added by the first match only; a later match recolours them.
           if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Green || PerCentFramesAboveVideoLimmitValue.BackColor == Color.Green || PerCentFramesAboveCustomLimmitValue.BackColor == Color.Green)
            {
            		TRGD1.RatioOfPacketsSent.BackColor = Color.Green;
  
		
  					DiagramRatioSentChart.AxisX.Title.TextColor = Color.White;
            		DiagramRatioSentChart.AxisY.Title.TextColor = Color.White;
            		DiagramRatioSentChart.AxisY.Label.TextColor = Color.White;	
			
					RatioSentChart_ChartTitle.Text = "Chart Showing Good Packets And";
					RatioSentC_ChartTitle.Text = "Packets Above Latency Limits";
			
					RatioSentChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					RatioSentC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
			
					RatioSentChart_ChartTitle.TextColor = Color.White;
					RatioSentC_ChartTitle.TextColor = Color.White;
			
					// No Contains check is needed here because this is the first of the three
					// ratio-chart branches, so the titles cannot have been added yet.
					TRGD1.RatioOfPacketsSent.Titles.AddRange(new ChartTitle[] {RatioSentChart_ChartTitle, RatioSentC_ChartTitle});	
            }       
           if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Yellow || PerCentFramesAboveVideoLimmitValue.BackColor == Color.Yellow || PerCentFramesAboveCustomLimmitValue.BackColor == Color.Yellow)
            {
            		TRGD1.RatioOfPacketsSent.BackColor = Color.Yellow;
            	
 					DiagramRatioSentChart.AxisX.Title.TextColor = Color.Black;
            		DiagramRatioSentChart.AxisY.Title.TextColor = Color.Black;
            		DiagramRatioSentChart.AxisY.Label.TextColor = Color.Black;		
			
					RatioSentChart_ChartTitle.Text = "Chart Showing Good Packets And";
					RatioSentC_ChartTitle.Text = "Packets Above Latency Limits";

					RatioSentChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					RatioSentC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);

					RatioSentChart_ChartTitle.TextColor = Color.Black;
					RatioSentC_ChartTitle.TextColor = Color.Black;

					// Example: voice green, video red, custom green. The green branch attaches the
					// titles with white text. This branch is skipped. The red branch then sets a
					// red background, sees the titles already present and only recolours them.
					if (!TRGD1.RatioOfPacketsSent.Titles.Contains(RatioSentChart_ChartTitle))
						TRGD1.RatioOfPacketsSent.Titles.AddRange(new ChartTitle[] {RatioSentChart_ChartTitle, RatioSentC_ChartTitle});
            }
            if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Red || PerCentFramesAboveVideoLimmitValue.BackColor == Color.Red || PerCentFramesAboveCustomLimmitValue.BackColor == Color.Red)
            {
            		TRGD1.RatioOfPacketsSent.BackColor = Color.Red;
            		
 					DiagramRatioSentChart.AxisX.Title.TextColor = Color.White;
             		DiagramRatioSentChart.AxisY.Title.TextColor = Color.White;
            		DiagramRatioSentChart.AxisY.Label.TextColor = Color.White;		
			
					RatioSentChart_ChartTitle.Text = "Chart Showing Good Packets And";
					RatioSentC_ChartTitle.Text = "Packets Above Latency Limits";

					RatioSentChart_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);
					RatioSentC_ChartTitle.Font = new Font("Tahoma", 12.0F,FontStyle.Regular);

					RatioSentChart_ChartTitle.TextColor = Color.White;
					RatioSentC_ChartTitle.TextColor = Color.White;

					if (!TRGD1.RatioOfPacketsSent.Titles.Contains(RatioSentChart_ChartTitle))
						TRGD1.RatioOfPacketsSent.Titles.AddRange(new ChartTitle[] {RatioSentChart_ChartTitle, RatioSentC_ChartTitle});
            }
			
  			// The report's network-type and time-sync radio buttons mirror the state of the
  			// matching buttons on this form. Nothing is recomputed.
  			TRGD1.radioButton1IC.Checked = NetWorkTypeRadButton1.Checked;
  			TRGD1.radioButton2EUC.Checked = NetWorkTypeRadButton2.Checked;
  			TRGD1.radioButton3EU.Checked = NetWorkTypeRadButton3.Checked;
  			TRGD1.radioButton4CCS.Checked = TimeSyncRadioButton.Checked;

			// Turns the voice rating colour into a word for the evaluation text and a next-step
			// sentence. If the label has none of the three colours, both fields keep whatever they
			// held before.
			if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Red) { VoiceQualityForSummary = "poor";  VoiceQualityForSummaryAction = "With ''Voice Latency'' being poor you may want to investigate further and determine root cause.";}
			if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Yellow) 
				{VoiceQualityForSummary = "good"; VoiceQualityForSummaryAction = "''Voice Latency'' is acceptable but not great so you probably should observe these endpoints to make sure the issue does not get worse.";}
			if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Green)
				{VoiceQualityForSummary = "excellent"; VoiceQualityForSummaryAction = "LPing did not find any ''Voice Latency'' issues. If the end user is still reporting a problem you may want to look at other possible causes.";}			
			
			// Same mapping for video. These fields live on this form and outlast the call, so an
			// unmatched colour leaves the previous run's text in place.
			if (PerCentFramesAboveVideoLimmitValue.BackColor == Color.Red) { VideoQualityForSummary = "poor"; VideoQualityForSummaryAction = "With ''Video Latency'' being poor you may want to investigate further and determine root cause.";}
			if (PerCentFramesAboveVideoLimmitValue.BackColor == Color.Yellow) { VideoQualityForSummary = "good"; VideoQualityForSummaryAction = "''Video Latency'' is acceptable but not great so you probably should observe these endpoints to make sure the issue does not get worse.";}
			if (PerCentFramesAboveVideoLimmitValue.BackColor == Color.Green) { VideoQualityForSummary = "excellent"; VideoQualityForSummaryAction = "LPing did not find any ''Video Latency'' issues. If the end user is still reporting a problem you may want to look at other possible causes.";}
			
			// Same mapping for the custom category.
			if (PerCentFramesAboveCustomLimmitValue.BackColor == Color.Red) { CustomQualityForSummary = "poor"; CustomQualityForSummaryAction = "With ''Custom Latency'' being poor you may want to investigate further and determine root cause.";}
			if (PerCentFramesAboveCustomLimmitValue.BackColor == Color.Yellow) { CustomQualityForSummary = "good"; CustomQualityForSummaryAction = "''Custom Latency'' is acceptable but not great so you probably should observe these endpoints to make sure the issue does not get worse.";}
			if (PerCentFramesAboveCustomLimmitValue.BackColor == Color.Green) { CustomQualityForSummary = "excellent"; CustomQualityForSummaryAction = "LPing did not find any ''Custom Latency'' issues. If the end user is still reporting a problem you may want to look at other possible causes.";}
			
			
			// The evaluation lists the ratings as voice, video, custom. The "Next Steps" sentences
			// follow the order video, voice, custom. This replaces any earlier text in the box,
			// and the two traceroute paragraphs below are appended to it.
			TRGD1.richTextBox1.Text = "Evaluation of Latenct test run - This report provides an analysis and evaluation of the current latency between " + TestPointLPingPitcher.Text + " and " + TestPointLPingCatcher.Text + ". In a network, latency, a synonym for delay, is an expression of how much time it takes for a packet of data to get from one designated point to another. In this case it is the time it takes in milliseconds for a packet to go from " + TestPointLPingPitcher.Text + " to " + TestPointLPingCatcher.Text + ". The latency was measured for Voice, Video and a Custom categories. The Voice Latency was evaluated to be " + VoiceQualityForSummary + ". The Video Latency was evaluated to be " + VideoQualityForSummary + ". The Custom Latency was evaluated to be " + CustomQualityForSummary + ".\n"+"\nNext Steps - " + VideoQualityForSummaryAction + " " + VoiceQualityForSummaryAction + " " + CustomQualityForSummaryAction;
			// The visible traceroute group box is taken to mean a traceroute was run. This advice
			// is added when the box is visible and not every category is rated excellent.
			if (TraceRoute_GroupBox.Visible && !(PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Green && PerCentFramesAboveVideoLimmitValue.BackColor == Color.Green && PerCentFramesAboveCustomLimmitValue.BackColor == Color.Green)) { TRGD1.richTextBox1.Text =  TRGD1.richTextBox1.Text + " Since LPing did find a possible latency issue you should look at the TraceRoute that you ran between " + TestPointLPingPitcher.Text + " and " + TestPointLPingCatcher.Text + " to see if any of the network hops show a longer delay than expected. Otherwise you may want to see if the tested endpoints " + TestPointLPingPitcher.Text + " or " + TestPointLPingCatcher.Text + " have issues such as busy CPU's or perhaps congested network adapters.";}
			
			// When every label is red, yellow or green, "not all green" in the check above equals
			// "any red or yellow" here, so traceroute visibility picks exactly one of the two
			// paragraphs. Example: voice yellow with the box visible gives the first paragraph;
			// with the box hidden it gives this one. All green gives neither.
			if (PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Red || PerCentFramesAboveVideoLimmitValue.BackColor == Color.Red || PerCentFramesAboveCustomLimmitValue.BackColor == Color.Red || PerCentFramesAboveVoiceLimmitValue.BackColor == Color.Yellow || PerCentFramesAboveVideoLimmitValue.BackColor == Color.Yellow || PerCentFramesAboveCustomLimmitValue.BackColor == Color.Yellow) 
				{
					// This branch suggests running a traceroute, so it is used only when no
					// traceroute group box is visible on this form.
					if(!TraceRoute_GroupBox.Visible) 
					{ TRGD1.richTextBox1.Text =  TRGD1.richTextBox1.Text + " Since LPing did find a possible latency issue and you did not choose to run an LPing TraceRoute you should either, rerun the LPing Latency check and select ''YES'' to run the TraceRoute or you can now manually run a TraceRoute with another utility (i.e Windows ''tracert''). Runnig a TraceRoute may show you if one of the hops in the network path between  " + TestPointLPingPitcher.Text + " and " + TestPointLPingCatcher.Text + " shows a longer delay than expected. Also you may want to see if either " + TestPointLPingPitcher.Text + " or " + TestPointLPingCatcher.Text + " have other issues such as busy CPU's or perhaps congested network adapters.";}
				}
			
			// Show opens the report without blocking, so this method returns at once while the
			// report stays open.
			TRGD1.Show();

    		}
    }
}
