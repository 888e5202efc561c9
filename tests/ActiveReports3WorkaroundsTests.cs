/*
 * Checks that ActiveReports3Workarounds.CleanupCustomControl acts according to the hosted
 * control's parent. A panel placed directly in a Form must leave both the form and the panel
 * disposed. A panel inside another panel, a CustomControl holding no control, and a null argument
 * must all pass without throwing and without disposing anything.
 */
using System.Windows.Forms;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;
using Zentevik.Obtedex.ActiveReports.Common.Workarounds;

namespace Zentevik.Obtedex.ActiveReports.Common.Tests
{
    /// <summary>
    /// Releasing the form that hosts a chart control.
    /// </summary>
    public class ActiveReports3WorkaroundsTests
    {
        [Fact]
        public void CleanupCustomControlDisposesAFormParent()
        {
            Form chartForm = new Form();
            Control chart = new Panel();
            chartForm.Controls.Add(chart);

            // The method receives the CustomControl wrapper, not the panel itself.
            ActiveReports3Workarounds.CleanupCustomControl(new CustomControl { Control = chart });

            Assert.True(chartForm.IsDisposed);
            Assert.True(chart.IsDisposed);
        }

        [Fact]
        public void CleanupCustomControlLeavesOtherParentsAndNullAlone()
        {
            Panel container = new Panel();
            Control chart = new Panel();
            container.Controls.Add(chart);

            ActiveReports3Workarounds.CleanupCustomControl(new CustomControl { Control = chart });
            // This call and the next carry no assertion of their own; the test fails if either of
            // them throws.
            ActiveReports3Workarounds.CleanupCustomControl(new CustomControl());
            ActiveReports3Workarounds.CleanupCustomControl(null);

            // The parent here is not a Form, so the container and its child are both expected to
            // stay undisposed.
            Assert.False(container.IsDisposed);
            Assert.False(chart.IsDisposed);
        }
    }
}
