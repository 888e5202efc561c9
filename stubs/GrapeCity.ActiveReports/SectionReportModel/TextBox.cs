// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A control that prints a value; like a Label, it only holds its text.
    /// </summary>
    public class TextBox : Label
    {
    }
}
