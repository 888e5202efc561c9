// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace GrapeCity.ActiveReports
{
    /// <summary>
    /// The paper size and margins of a report, in inches.
    /// </summary>
    public class PageSettings
    {
        private readonly Margins margins = new Margins();

        /// <summary>
        /// gets the page margins
        /// </summary>
        public Margins Margins
        {
            get { return margins; }
        }

        /// <summary>
        /// gets and sets the paper height
        /// </summary>
        public float PaperHeight { get; set; }

        /// <summary>
        /// gets and sets the paper width
        /// </summary>
        public float PaperWidth { get; set; }
    }
}
