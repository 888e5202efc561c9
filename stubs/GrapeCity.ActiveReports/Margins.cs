// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace GrapeCity.ActiveReports
{
    /// <summary>
    /// The page margins of a report, in inches.
    /// </summary>
    public class Margins
    {
        /// <summary>
        /// gets and sets the top margin
        /// </summary>
        public float Top { get; set; }

        /// <summary>
        /// gets and sets the bottom margin
        /// </summary>
        public float Bottom { get; set; }

        /// <summary>
        /// gets and sets the left margin
        /// </summary>
        public float Left { get; set; }

        /// <summary>
        /// gets and sets the right margin
        /// </summary>
        public float Right { get; set; }
    }
}
