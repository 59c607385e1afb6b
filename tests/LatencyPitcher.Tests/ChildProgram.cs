namespace LatencyPitcher.Tests
{
    public static class ChildProgram
    {
        public static int Main(string[] args)
        {
            return 0;
        }
    }
}
