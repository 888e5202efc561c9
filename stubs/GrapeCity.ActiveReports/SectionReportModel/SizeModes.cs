// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// How a picture fits its control.
    /// </summary>
    public enum SizeModes
    {
        /// <summary>
        /// the image is stretched to fill the control
        /// </summary>
        Stretch
    }
}
