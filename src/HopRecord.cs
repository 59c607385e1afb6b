namespace LatencyPitcher
{
  // One hop of a trace route: its number, the time of each of its three probes in milliseconds
  // (-1 for a probe that failed) and the address that answered, or the error text when none did.
  public class HopRecord
  {
    public int HopCount { get; set; }
    public int FirstTimeMilliseconds { get; set; }
    public int SecondTimeMilliseconds { get; set; }
    public int ThirdTimeMilliseconds { get; set; }
    public string HostAddress { get; set; }
  }
}
