/*
 * Checks that a newly opened screen has its tab pages, its three views in order, and the expected
 * texts on the File menu tool and the start date label.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    public class LaunchTests
    {
        [Fact]
        public void ScreenOpensWithPanesAndViews()
        {
            using (var screen = new Screen())
            {
                var panes = Ice.UI.FormFunctions.ControlFinder.AllControls(screen.Form).OfType<TabPage>().Select(p => p.Name).ToList();
                // panes is passed as the superset, so each of the five names must be a tab page,
                // while other pages may exist too.
                Assert.Subset(panes.ToHashSet(), new[] { "treeView", "headerDetail", "lineDock", "lineDetail", "lineList" }.ToHashSet());

                Assert.Equal(new[] { "HandbookHeader", "HandbookDetail", "HandbookMtlLine" }, screen.Trans.Views.Select(v => v.ViewName));
                Assert.Equal("&File", screen.Tool("FileMenu").Text);
                Assert.Equal("Start Date", screen.Text("lblStartDate"));
            }
        }
    }
}
