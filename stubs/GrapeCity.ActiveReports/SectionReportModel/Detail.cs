// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// The section printed once for each record.
    /// </summary>
    public class Detail : Section
    {
        /// <summary>
        /// gets and sets whether the section is kept on one page
        /// </summary>
        public bool KeepTogether { get; set; }
    }
}
