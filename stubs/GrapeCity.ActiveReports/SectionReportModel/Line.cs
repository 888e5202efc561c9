// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A control that prints a line between two points, in inches.
    /// </summary>
    public class Line : ARControl
    {
        /// <summary>
        /// gets and sets the line's weight
        /// </summary>
        public float LineWeight { get; set; }

        /// <summary>
        /// gets and sets the start's horizontal position
        /// </summary>
        public float X1 { get; set; }

        /// <summary>
        /// gets and sets the end's horizontal position
        /// </summary>
        public float X2 { get; set; }

        /// <summary>
        /// gets and sets the start's vertical position
        /// </summary>
        public float Y1 { get; set; }

        /// <summary>
        /// gets and sets the end's vertical position
        /// </summary>
        public float Y2 { get; set; }
    }
}
