using System;
using System.Collections.Generic;
using System.Text;
using System.Net;
using System.Net.NetworkInformation;

namespace LatencyPitcher
{
  // Reports how far the trace route has got, in percent.
  public delegate void ProgressUpdater(int percentCompleted);

  // Runs a trace route: pings the target hop by hop, with a TTL of 1, 2, ... and three probes a
  // hop, until the target answers or the hop limit is reached.
  public class TraceRouteWrapper
  {
    // Each hop takes up to 12 seconds (three probes of up to 4 seconds each), so 10 hops keep a
    // trace route within the 2 minutes the user is told it may take.
    public const int MaxHops = 10;

    // The address being traced; every probe is sent to it.
    public string HostAddress { get; set; }

    public static List<HopRecord> Run(string address, ProgressUpdater progressUpdater)
    {
      TraceRouteWrapper wrapper = new TraceRouteWrapper();
      wrapper.HostAddress = address;
      List<HopRecord> hops = new List<HopRecord>();
      for (int hopLimit = 1; hopLimit <= MaxHops; hopLimit++)
      {
        HopRecord newRecord;
        bool isHostReachable = wrapper.PingHost(hopLimit, out newRecord);
        newRecord.HopCount = hopLimit;
        hops.Add(newRecord);
        progressUpdater(isHostReachable ? 100 : hopLimit * 100 / MaxHops);
        if (isHostReachable)
        {
          break;
        }
      }
      return hops;
    }

    //------------------------------------
    // Ping Helper Methods
    //------------------------------------

    // Runs the microPing operation.  It returns true if the target
    // host is reachable.  It returns false if the target is unreachable.
    #region** PingHost routine**
    private bool PingHost(int hopLimit, out HopRecord newRecord)
    {
      Ping p = new Ping();
      // The TTL is set to hopLimit, and the dontFragment flag is set to true. Routers that the
      // packet reaches before TTL runs out reply with TtlExpired, which is how each hop is
      // identified.
      PingOptions pOptions = new PingOptions(hopLimit,true);

      // Create a buffer of 32 bytes of data to be transmitted.
      string data = "aaaaaaaaaaaaaaaaaaaaaaaaaaaaaaaa";
      byte[] buffer = Encoding.ASCII.GetBytes(data);
      newRecord = new HopRecord();

      bool isIpAddressFound = false;
      bool isHostReachable = false;
      System.Diagnostics.Stopwatch sw = new System.Diagnostics.Stopwatch();
      PingReply reply = null;

      // Three probes are sent per hop, and each fills one of the three time fields.
      for (int i = 0; i < 3; i++)
      {
        // time how long it takes to execute a single UDP round trip
        sw.Reset();
        sw.Start();

        // send the UDP packet
        reply = p.Send(HostAddress, 4000, buffer, pOptions);
        sw.Stop();
        // The elapsed time is recorded before the status is checked. If the status turns out to be
        // a failure, the switch below overwrites that time with -1.
        switch (i)
        {
          case 0:
            newRecord.FirstTimeMilliseconds = (int)sw.ElapsedMilliseconds;
            break;

          case 1:
            newRecord.SecondTimeMilliseconds = (int)sw.ElapsedMilliseconds;
            break;

          case 2:
            newRecord.ThirdTimeMilliseconds = (int)sw.ElapsedMilliseconds;
            break;
          default:
            break;
        }

        // look at the the result
        switch (reply.Status)
        {
          case IPStatus.TtlExpired:
            // The address is taken only from the first probe that gets a reply, so later replies
            // cannot change HostAddress.
            if (!isIpAddressFound)
            {
              newRecord.HostAddress = this.HostStringRepresentation(reply.Address);
              isIpAddressFound = true;
            }
            break;
          case IPStatus.Success:
            if (!isIpAddressFound)
            {
              newRecord.HostAddress = this.HostStringRepresentation(reply.Address);
              // Only a Success reply marks the host as reachable. A TtlExpired reply only
              // identifies an intermediate router.
              isHostReachable = true;
              isIpAddressFound = true;
            }
            break;
          default:
            switch (i)
            {
              case 0:
                newRecord.FirstTimeMilliseconds = -1;
                break;
              case 1:
                newRecord.SecondTimeMilliseconds = -1;
                break;
              case 2:
                newRecord.ThirdTimeMilliseconds = -1;
                break;
              default:
                break;
            }
            break;
        }
      }

      // When all three probes fail, no address was ever recorded, so the error text for the last
      // probe's status is stored as HostAddress. The sort step later looks for this text.
      if ((newRecord.FirstTimeMilliseconds == -1)
        && (newRecord.SecondTimeMilliseconds == -1)
        && (newRecord.ThirdTimeMilliseconds == -1))
      {
        newRecord.HostAddress = this.ErrorStringRepresentation(reply.Status);
      }

      return isHostReachable;
    }
    #endregion

    // Tries to do a reverse lookup on the IP address from this hop in the route
    // to the target destination.  If the reverse lookup was successful, it returns
    // the IP address and the name of the machine for the hop.  If it was not successful,
    // it only returns the IP address of the route hop.
    #region** HostStringRepresentation routine**
    private string HostStringRepresentation(IPAddress replyAddress)
    {
      string replyString = replyAddress.ToString();

      // Do not attempt to do a reverse lookup for local network hops.
      // For example, if computer1 is doing a traceroute to computer2, and
      // they are both on the same LAN, then computer2 will reply from its
      // LAN IP address.  There is no point to doing a reverse-lookup for
      // that IP address.
      if (replyString.StartsWith("192.") || replyString.StartsWith("10."))
      {
        return replyString;
      }

      // Do a reverse lookup to get the DNS name of the machine with this IP address
      try
      {
        // A reverse lookup that works gives the form "name [address]".
        string targetMachineName = Dns.GetHostEntry(replyAddress).HostName;
        replyString = string.Format("{0} [{1}]", targetMachineName, replyAddress);
      }
      catch (System.Net.Sockets.SocketException)
      {
        // ignore reply errors (such as timeout, destination unreachable)
        // because we will just default to the IP address instead
      }
      return replyString;
    }
    #endregion
    // When the ping utility encounters an error, it returns an error
    // indicator.  Here, we convert that error indicator into a readable
    // text message to be displayed to the user interface
    #region** ErrorStringRepresentation routine**
    private string ErrorStringRepresentation(IPStatus status)
    {
      string errorString = string.Empty;
      // Statuses that are not listed, including Success and TtlExpired, leave the string empty.
      switch (status)
      {
        case IPStatus.BadDestination:
          errorString = "Destination IP address cannot receive ICMP echo requests";
          break;

        case IPStatus.BadHeader:
          errorString = "The packet header is invalid.";
          break;

        case IPStatus.BadOption:
          errorString = "ICMP echo request contains an invalid option.";
          break;

        case IPStatus.BadRoute:
          errorString = "No valid route.";
          break;

        case IPStatus.DestinationHostUnreachable:
          errorString = "Destination host is not reachable.";
          break;

        case IPStatus.DestinationNetworkUnreachable:
          errorString = "Network is not reachable.";
          break;

        case IPStatus.DestinationPortUnreachable:
          errorString = "Destination port is not reachable.";
          break;

        case IPStatus.DestinationProtocolUnreachable:
          errorString = "Destination host does not support the packet's protocol.";
          break;

        case IPStatus.DestinationScopeMismatch:
          errorString = "The source address and destination address are not in the same scope.";
          break;

        case IPStatus.DestinationUnreachable:
          errorString = "Destination is not reachable.";
          break;

        case IPStatus.HardwareError:
          errorString = "Hardware error.";
          break;

        case IPStatus.IcmpError:
          errorString = "ICMP protocol error.";
          break;

        case IPStatus.NoResources:
          errorString = "Insufficient network resources.";
          break;

        case IPStatus.PacketTooBig:
          errorString = "Packet size is too big.";
          break;

        case IPStatus.ParameterProblem:
          errorString = "Packet header validation problem.";
          break;

        case IPStatus.SourceQuench:
          errorString = "The packet was discarded.";
          break;
        case IPStatus.TimedOut:
          errorString = "Request timed out.";
          break;

        case IPStatus.TimeExceeded:
          errorString = "TTL value reached zero.";
          break;

        case IPStatus.TtlReassemblyTimeExceeded:
          errorString = "Not all of the fragments were received.";
          break;

        case IPStatus.UnrecognizedNextHeader:
          errorString = "Next Header field does not contain a recognized value.";
          break;

        case IPStatus.Unknown:
          errorString = "Failed for an unknown reason.";
          break;
      }
      return errorString;
    }
    #endregion
  }
}
