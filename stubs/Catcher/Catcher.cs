// Stand-in for the Catcher, the program at the other end of a Pitcher session, which is not in
// this repository and can't be had. It does the Catcher's work as the Pitcher's code shows it:
// it connects to the Pitcher, times each 300-character frame against the Pitcher's clock, keeps
// the latency and frame statistics, sends them back every "Stats Retrieve Timer" seconds, and
// closes the connection when a frame asks it to end the session, or, when given a frame count,
// after that many frames, as a Catcher's user may end a session.
//
// Usage: mono Catcher.exe [host] [port] [frames]   (defaults: this host's name, 50114, no limit)
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Net.Sockets;
using System.Text;

namespace Catcher
{
    public static class Program
    {
        private const int FrameLength = 300;

        public static int Main(string[] args)
        {
            string host = args.Length > 0 ? args[0] : System.Net.Dns.GetHostName();
            int port = args.Length > 1 ? int.Parse(args[1], CultureInfo.InvariantCulture) : 50114;
            long frameLimit = args.Length > 2 ? long.Parse(args[2], CultureInfo.InvariantCulture) : long.MaxValue;

            using (TcpClient client = new TcpClient(host, port))
            {
                NetworkStream stream = client.GetStream();
                Console.WriteLine("Connected to the Pitcher at " + client.Client.RemoteEndPoint);
                Statistics statistics = new Statistics();
                StringBuilder pending = new StringBuilder();
                byte[] buffer = new byte[4096];
                int statsSeconds = -1;
                DateTime nextReply = DateTime.MaxValue;
                int read;
                while ((read = stream.Read(buffer, 0, buffer.Length)) > 0)
                {
                    DateTime received = DateTime.Now;
                    pending.Append(Encoding.UTF8.GetString(buffer, 0, read));
                    while (pending.Length >= FrameLength)
                    {
                        Dictionary<string, string> frame = ParseFrame(pending.ToString(0, FrameLength));
                        pending.Remove(0, FrameLength);
                        statistics.Add(frame, received.Ticks);

                        // The Pitcher reads every "Stats Retrieve Timer" seconds from when the
                        // value was set: at the start, one frame interval before the first frame;
                        // later, within the last interval. Replies go half a period apart from
                        // its reads, so each read finds one whole reply.
                        int seconds = int.Parse(frame["Stats Retrieve Timer"], CultureInfo.InvariantCulture);
                        if (seconds != statsSeconds)
                        {
                            double interval = double.Parse(frame["Pitcher interval"].Replace("Ms", ""), CultureInfo.InvariantCulture);
                            DateTime set = received.AddMilliseconds(statsSeconds < 0 ? -interval : -interval / 2);
                            statsSeconds = seconds;
                            nextReply = seconds == 0 ? DateTime.MaxValue : set.AddSeconds(seconds / 2.0);
                        }
                        if (received >= nextReply)
                        {
                            string reply = statistics.Reply();
                            byte[] bytes = Encoding.UTF8.GetBytes(reply);
                            stream.Write(bytes, 0, bytes.Length);
                            Console.WriteLine("Sent statistics: " + reply);
                            while (nextReply <= received)
                            {
                                nextReply = nextReply.AddSeconds(statsSeconds);
                            }
                        }

                        if (frame["Catcher To End Session Flag"] == "true")
                        {
                            Console.WriteLine("The Pitcher has ended the session.");
                            return 0;
                        }
                        if (statistics.Received >= frameLimit)
                        {
                            Console.WriteLine("Ending the session after " + frameLimit + " frames.");
                            return 0;
                        }
                    }
                }
                Console.WriteLine("The Pitcher closed the connection.");
            }
            return 0;
        }

        // A frame is "Packet#N," then "Name:value," fields, padded with '*'.
        private static Dictionary<string, string> ParseFrame(string text)
        {
            Dictionary<string, string> fields = new Dictionary<string, string>();
            foreach (string field in text.TrimEnd('*').Split(','))
            {
                if (field.StartsWith("Packet#", StringComparison.Ordinal))
                {
                    fields["Packet"] = field.Substring("Packet#".Length);
                }
                else if (field.Contains(":"))
                {
                    int colon = field.IndexOf(':');
                    fields[field.Substring(0, colon)] = field.Substring(colon + 1);
                }
            }
            return fields;
        }
    }

    public class Statistics
    {
        private long highestPacket;
        private long minLatency = long.MaxValue;
        private long maxLatency;
        private long totalLatency;
        private long aboveVoice;
        private long aboveVideo;
        private long aboveCustom;

        public long Received { get; private set; }

        // The latency of a frame is the time it arrived less the time the Pitcher stamped on it.
        public void Add(Dictionary<string, string> frame, long receivedTicks)
        {
            long latency = (receivedTicks - long.Parse(frame["Pitcher time ticks"], CultureInfo.InvariantCulture)) / TimeSpan.TicksPerMillisecond;
            Received++;
            highestPacket = Math.Max(highestPacket, long.Parse(frame["Packet"], CultureInfo.InvariantCulture));
            minLatency = Math.Min(minLatency, latency);
            maxLatency = Math.Max(maxLatency, latency);
            totalLatency += latency;
            if (latency > Limit(frame, "Voice Latency Limit")) aboveVoice++;
            if (latency > Limit(frame, "Video Latency Limit")) aboveVideo++;
            if (latency > Limit(frame, "Custom Latency Limit")) aboveCustom++;
        }

        // The reply the Pitcher parses: "Tag:value," fields, whole numbers but the percentages,
        // and not starting with the first tag.
        public string Reply()
        {
            long missed = highestPacket - Received;
            return "Stats," +
                "MinLatency:" + minLatency + "," +
                "MaxLatency:" + maxLatency + "," +
                "AverageLatency:" + (long)Math.Round((double)totalLatency / Received) + "," +
                "TotalNumberOfFramesAttemptedToSend:" + highestPacket + "," +
                "ActualNumberFramesSent:" + Received + "," +
                "NumberOfMissedFrames:" + missed + "," +
                "PercentNumberOfRCVFrames:" + Percent(Received) + "," +
                "PercentNumberOfMissedFrames:" + Percent(missed) + "," +
                "NumFramesAboveVoiceLatency:" + aboveVoice + "," +
                "NumFramesAboveVideoLatency:" + aboveVideo + "," +
                "NumFramesAboveCustomLatency:" + aboveCustom + "," +
                "PercentFramesAboveVoiceLatency:" + Percent(aboveVoice) + "," +
                "PercentFramesAboveVideoLatency:" + Percent(aboveVideo) + "," +
                "PercentFramesAboveCustomLatency:" + Percent(aboveCustom) + ",";
        }

        private string Percent(long count)
        {
            return (100.0 * count / highestPacket).ToString("0.##", CultureInfo.InvariantCulture);
        }

        private static long Limit(Dictionary<string, string> frame, string name)
        {
            return long.Parse(frame[name], CultureInfo.InvariantCulture);
        }
    }
}
