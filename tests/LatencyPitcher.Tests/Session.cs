using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace LatencyPitcher.Tests
{
    /// <summary>
    /// Sets up and starts a session of the Pitcher, and the Catcher that joins it: the stand-in
    /// Catcher as its own process, or the test itself as a raw Catcher for chosen statistics.
    /// </summary>
    public static class Session
    {
        public const string WaitWarning = "A Packet Xmit Interval of less than 500Ms may be preceived as";

        /// <summary>Fills the set-up fields as a user does, on a free port; returns the port.</summary>
        public static int Prepare(Pitcher pitcher, int interval = 100)
        {
            int port = Pitcher.FreePort();
            pitcher.Do(() =>
            {
                pitcher.Get<TextBox>("SessionDescription").Text = "Loopback session";
                pitcher.Get<RadioButton>("NetWorkTypeRadButton1").Checked = true;
                pitcher.Get<TextBox>("TestPointLPingPitcher").Text = "pitcher-host";
                pitcher.Get<TextBox>("TestPointLPingCatcher").Text = "catcher-host";
                pitcher.Get<NumericUpDown>("PortNumberBox").Value = port;
                pitcher.Get<NumericUpDown>("StatsRetrvIntervalBox").Value = 1;
                pitcher.Get<NumericUpDown>("PacketSendTimeIntervalSEC").Value = interval;
            });
            return port;
        }

        /// <summary>Clicks "Listen...", keeps a short interval, and waits until it listens.</summary>
        public static void Listen(Pitcher pitcher)
        {
            pitcher.Click("CL_B1");
            if (pitcher.Call(() => pitcher.Get<NumericUpDown>("PacketSendTimeIntervalSEC").Value) < 500)
            {
                Assert.StartsWith(WaitWarning, pitcher.Answer(DialogResult.Yes));
            }
            pitcher.WaitFor(() => Status(pitcher) == "Listening For Connection");
        }

        public static string Status(Pitcher pitcher)
        {
            return pitcher.Call(() => pitcher.Get<TextBox>("Connect_Status_Box").Text);
        }

        public static string Text(Pitcher pitcher, string box)
        {
            return pitcher.Call(() => pitcher.Get<Control>(box).Text);
        }

        public static System.Drawing.Color Colour(Pitcher pitcher, string box)
        {
            return pitcher.Call(() => pitcher.Get<Control>(box).BackColor);
        }

        /// <summary>Starts the stand-in Catcher against the Pitcher on this host.</summary>
        public static Process StartCatcher(int port, int frames = 0)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono",
                Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Catcher.exe") + " " + Dns.GetHostName() + " " + port + (frames > 0 ? " " + frames : ""));
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            return Process.Start(start);
        }

        /// <summary>Listens, and starts the stand-in Catcher, until the Pitcher shows it connected.</summary>
        public static Process Connect(Pitcher pitcher, int port, int frames = 0)
        {
            Listen(pitcher);
            Process catcher = StartCatcher(port, frames);
            pitcher.WaitFor(() => Status(pitcher) == "Connected");
            return catcher;
        }

        /// <summary>Connects as the Catcher itself, to read frames and send chosen statistics.</summary>
        public static TcpClient ConnectRaw(Pitcher pitcher, int port)
        {
            Listen(pitcher);
            TcpClient client = new TcpClient(Dns.GetHostName(), port);
            pitcher.WaitFor(() => Status(pitcher) == "Connected");
            return client;
        }

        public static string ReadFrame(TcpClient client)
        {
            byte[] frame = new byte[300];
            for (int read = 0; read < frame.Length;)
            {
                read += client.GetStream().Read(frame, read, frame.Length - read);
            }
            return Encoding.UTF8.GetString(frame);
        }

        /// <summary>A statistics reply as the Catcher sends it, with chosen counts.</summary>
        public static void SendStatistics(TcpClient client, int total, int aboveVoice, int aboveVideo, int aboveCustom)
        {
            string reply = "Stats,MinLatency:3,MaxLatency:90,AverageLatency:12," +
                "TotalNumberOfFramesAttemptedToSend:" + total + ",ActualNumberFramesSent:" + (total - 1) +
                ",NumberOfMissedFrames:1,PercentNumberOfRCVFrames:99,PercentNumberOfMissedFrames:1," +
                "NumFramesAboveVoiceLatency:" + aboveVoice + ",NumFramesAboveVideoLatency:" + aboveVideo +
                ",NumFramesAboveCustomLatency:" + aboveCustom + ",PercentFramesAboveVoiceLatency:" + aboveVoice * 100 / total +
                ",PercentFramesAboveVideoLatency:" + aboveVideo * 100 / total + ",PercentFramesAboveCustomLatency:" + aboveCustom * 100 / total + ",";
            byte[] bytes = Encoding.UTF8.GetBytes(reply);
            client.GetStream().Write(bytes, 0, bytes.Length);
        }
    }
}
