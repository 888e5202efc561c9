// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
using System.Collections.Generic;
using System.Drawing;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    /// <summary>
    /// A band of a report that holds controls.
    /// </summary>
    public abstract class Section
    {
        private readonly List<ARControl> controls = new List<ARControl>();

        /// <summary>
        /// gets and sets the section's name
        /// </summary>
        public string Name { get; set; }

        /// <summary>
        /// gets and sets the background color
        /// </summary>
        public Color BackColor { get; set; }

        /// <summary>
        /// gets and sets the height in inches
        /// </summary>
        public float Height { get; set; }

        /// <summary>
        /// gets the section's controls
        /// </summary>
        public List<ARControl> Controls
        {
            get { return controls; }
        }
    }
}
