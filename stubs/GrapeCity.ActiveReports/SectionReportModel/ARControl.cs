// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A control placed in a report section.
    /// </summary>
    public class ARControl
    {
        /// <summary>
        /// creates a visible control
        /// </summary>
        public ARControl()
        {
            Visible = true;
        }

        /// <summary>
        /// gets and sets the control's name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// gets and sets whether the control prints
        /// </summary>
        public bool Visible { get; set; }
    }
}
