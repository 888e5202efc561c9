// Stand-in for the reporting engine: a plain stand-in that renders and exports nothing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>
    /// A report made of sections; Run raises ReportStart and lays nothing out.
    /// </summary>
    public class SectionReport : Component, ISupportInitialize
    {
        private readonly PageSettings pageSettings = new PageSettings();
        private readonly List<Section> sections = new List<Section>();
        private readonly List<DDCssLib.StyleSheetRule> styleSheet = new List<DDCssLib.StyleSheetRule>();

        /// <summary>
        /// raised once by Run, before any section would print
        /// </summary>
        public event EventHandler ReportStart;

        /// <summary>
        /// gets and sets whether the report is a master report
        /// </summary>
        public bool MasterReport { get; set; }

        /// <summary>
        /// gets and sets the printable width in inches
        /// </summary>
        public float PrintWidth { get; set; }

        /// <summary>
        /// gets the paper size and margins
        /// </summary>
        public PageSettings PageSettings
        {
            get { return pageSettings; }
        }

        /// <summary>
        /// gets the report's sections
        /// </summary>
        public List<Section> Sections
        {
            get { return sections; }
        }

        /// <summary>
        /// gets the report's style rules
        /// </summary>
        public List<DDCssLib.StyleSheetRule> StyleSheet
        {
            get { return styleSheet; }
        }

        /// <summary>
        /// runs the report: raises ReportStart
        /// </summary>
        public void Run()
        {
            if (ReportStart != null)
            {
                ReportStart(this, EventArgs.Empty);
            }
        }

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
