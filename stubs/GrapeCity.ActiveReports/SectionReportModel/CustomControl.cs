// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
using System.Windows.Forms;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A report control that hosts a Windows Forms control.
    /// </summary>
    public class CustomControl : ARControl
    {
        /// <summary>
        /// gets and sets the hosted control
        /// </summary>
        public Control Control { get; set; }
    }
}
