using System.Windows.Forms;

namespace LatencyPitcher
{
    /// <summary>
    /// The report window: the summary, Catcher and ratio charts, the trace route chart, the
    /// session information, the evaluation and the network type. Form1 keeps one for its whole
    /// life and fills it from its results.
    /// </summary>
    public partial class TraceRouteGraphDisplay : System.Windows.Forms.Form
    {
        public TraceRouteGraphDisplay()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing by the user only hides the window, so "Display Results Graphs" can show it again.
        /// </summary>
        private void TraceRouteGraphDisplay_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (e.CloseReason == CloseReason.UserClosing)
            {
                e.Cancel = true;
                Hide();
            }
        }
    }
}
