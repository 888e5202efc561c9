// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
using System.ComponentModel;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A control that prints a value.
    /// </summary>
    public class TextBox : ARControl, ISupportInitialize
    {
        /// <summary>
        /// gets and sets the text printed
        /// </summary>
        public string Text { get; set; }

        /// <summary>
        /// starts initialization
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// ends initialization
        /// </summary>
        public void EndInit()
        {
        }
    }
}
