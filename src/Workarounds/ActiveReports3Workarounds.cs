/*
 * Disposes the Windows Forms form that hosts a report custom control's inner control; a null input
 * or a parent that is not a form leaves everything untouched.
 */
#region Imports

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;

using Encore.Utilities;

using System.Windows.Forms;
#endregion Imports

namespace Zentevik.Obtedex.ActiveReports.Common.Workarounds
{
	public static class ActiveReports3Workarounds
	{
        public static void CleanupCustomControl(CustomControl customControl)
        {
            if (customControl == null)
            {
                return;
            }

            Control chartControl = customControl.Control;
            if (chartControl != null)
            {
                Form chartForm = chartControl.Parent as Form;
                if (chartForm != null)
                {
                    // Disposing the form also disposes its child controls, including the inner
                    // control itself.
                    chartForm.Dispose();
                }
            }
        }
	}
}
