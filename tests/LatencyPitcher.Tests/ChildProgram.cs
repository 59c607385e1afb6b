using System;
using System.Diagnostics;
using System.Windows.Forms;
using Xunit;

namespace LatencyPitcher.Tests
{
    /// <summary>
    /// The jobs that end the program run in a child process: this test assembly, started again
    /// with the scenario's name, drives the Pitcher and prints each message box it answers.
    /// </summary>
    public static class ChildProgram
    {
        public static int Main(string[] args)
        {
            Pitcher pitcher = Pitcher.Started();
            switch (args[0])
            {
                case "more-data-needed":
                    Session.Connect(pitcher, Session.Prepare(pitcher), 3);
                    break;
                case "exit":
                    pitcher.Click("exitLPingUtilityToolStripMenuItem");
                    Console.WriteLine(pitcher.Answer(DialogResult.No));
                    Console.WriteLine("still running: " + pitcher.Call(() => pitcher.Main.Visible));
                    pitcher.Click("exitLPingUtilityToolStripMenuItem");
                    Console.WriteLine(pitcher.Read());
                    pitcher.Answer(DialogResult.Yes);
                    break;
            }
            while (true)
            {
                Console.WriteLine(pitcher.Read());
                pitcher.Answer(DialogResult.OK);
            }
        }

        /// <summary>
        /// Runs a scenario; it must end the program. Returns what it printed. (Mono may end a
        /// program that calls Environment.Exit with an error from a form's finalizer, so the
        /// exit code is not checked.)
        /// </summary>
        public static string Run(string scenario)
        {
            ProcessStartInfo start = new ProcessStartInfo("mono", "\"" + typeof(ChildProgram).Assembly.Location + "\" " + scenario);
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            using (Process child = Process.Start(start))
            {
                System.Threading.Tasks.Task<string> output = child.StandardOutput.ReadToEndAsync();
                if (!child.WaitForExit(60000))
                {
                    child.Kill();
                }
                Assert.True(child.HasExited, output.Result);
                return output.Result;
            }
        }
    }
}
