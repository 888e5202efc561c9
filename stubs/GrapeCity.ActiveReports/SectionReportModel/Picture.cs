// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
using System.ComponentModel;
using System.Drawing;
using System.IO;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A control that prints an image.
    /// </summary>
    public class Picture : ARControl, ISupportInitialize
    {
        /// <summary>
        /// gets and sets the image printed
        /// </summary>
        public Image Image { get; set; }

        /// <summary>
        /// gets and sets how the image fits the control
        /// </summary>
        public SizeModes SizeMode { get; set; }

        /// <summary>
        /// gets and sets the stored image data
        /// </summary>
        public Stream ImageData { get; set; }

        /// <summary>
        /// gets and sets the background color
        /// </summary>
        public Color BackColor { get; set; }

        /// <summary>
        /// gets and sets the border color
        /// </summary>
        public Color LineColor { get; set; }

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
