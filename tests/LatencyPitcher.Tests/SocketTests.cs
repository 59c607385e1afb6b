/*
 * Checks, over a real loopback TCP pair, that Form1's PitchReceive returns early with the data
 * sent before the peer closed, and that repeated PitcherSend calls to a closed peer don't throw
 * and leave the socket disconnected.
 */
using System.Diagnostics;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Xunit;

namespace LatencyPitcher.Tests
{
    /// <summary>The Pitcher's reads and sends when the Catcher has closed the connection.</summary>
    public class SocketTests
    {
        [Fact]
        public void ReadEndsAtOnceWithWhatCameBeforeTheCatcherClosed()
        {
            using (Socket pitcher = ConnectedPair(out Socket catcher))
            {
                catcher.Send(Encoding.UTF8.GetBytes("Stats,MinLatency:4,"));
                catcher.Close();
                byte[] buffer = new byte[500];
                Stopwatch watch = Stopwatch.StartNew();
                // With a 5000 timeout, finishing in under 1000 ms shows that the read ended on the
                // close and not on the timeout.
                Form1.PitchReceive(pitcher, buffer, 0, buffer.Length, 5000);
                Assert.True(watch.ElapsedMilliseconds < 1000);
                Assert.StartsWith("Stats,MinLatency:4,", Encoding.UTF8.GetString(buffer));
            }
        }

        [Fact]
        public void SendsToACatcherThatHasClosedEndQuietlyAndLeaveTheSocketDisconnected()
        {
            using (Socket pitcher = ConnectedPair(out Socket catcher))
            {
                catcher.Close();
                byte[] frame = Encoding.UTF8.GetBytes(Form1.PitcherPadRight("Packet#1,", "*", 300));
                Stopwatch watch = Stopwatch.StartNew();
                // An early send to a closed peer can still succeed locally and only a later one
                // meets the reset, so sends repeat until Connected is false or 5 seconds pass.
                while (pitcher.Connected && watch.ElapsedMilliseconds < 5000)
                {
                    Form1.PitcherSend(pitcher, frame, 0, frame.Length, 10000);
                    System.Threading.Thread.Sleep(50);
                }
                Assert.False(pitcher.Connected);
            }
        }

        private static Socket ConnectedPair(out Socket other)
        {
            // Port 0 lets the system pick a free port.
            TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Socket client = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            client.Connect(listener.LocalEndpoint);
            other = listener.AcceptSocket();
            listener.Stop();
            System.Threading.Thread.Sleep(100);
            return client;
        }
    }
}
