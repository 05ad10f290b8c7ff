/*
 * xUnit tests of moving around the handbook screen: the tree, the navigation box, switching
 * sheets, undo, refresh and clear, leaving a sheet or closing the form with unsaved changes, the
 * rules that enable fields, and adding a line without a handbook. ActiveSheet reads which sheet of
 * mainPanel1 is shown, so the tests can check where a node selection or a move of focus took the
 * screen. Each test builds its own Screen and checks both the controls and the stored rows.
 */
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class NavigationTests
    {
        static string ActiveSheet(Screen screen) => FormFunctions.GetActiveSheetKey(screen.Find<EpiDockManagerPanel>("mainPanel1"));

        [Fact]
        public void TreePicksHandbooksAndLines()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100", "FG-200");
                screen.NewHandbook("H2");
                screen.Choose("HandbookCode", "H1", "H2");
                screen.Click("PrimarySearchTool");
                TreeView tree = screen.Find<EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView;
                Assert.Equal(new[] { "TreeBindingHeader H1", "TreeBindingHeader H2" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(t => t));
                TreeNode h1 = tree.Nodes.Cast<TreeNode>().Single(n => n.Text.EndsWith("H1"));
                Assert.Equal(new[] { "TreeBindingLine 1", "TreeBindingLine 2" }, h1.Nodes.Cast<TreeNode>().Select(n => n.Text));

                tree.SelectedNode = h1.Nodes[1];
                Screen.Pump();
                Assert.Equal("lineDetail", ActiveSheet(screen));
                Assert.Equal("Floor lamp, rev A", screen.Text("txtDescription"));

                tree.SelectedNode = tree.Nodes.Cast<TreeNode>().Single(n => n.Text.EndsWith("H2"));
                Screen.Pump();
                Assert.Equal("headerDetail", ActiveSheet(screen));
                Assert.Equal("H2", screen.Text("txtHandbookCode"));
            }
        }

        [Fact]
        public void NavigationBoxPicksALoadedHandbook()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1");
                screen.NewHandbook("H2");
                screen.Choose("HandbookCode", "H1", "H2");
                screen.Click("PrimarySearchTool");
                // NavigationTool is a control container tool, so its strip item hosts the combo
                // box, which must list the codes of both loaded handbooks.
                var box = (ComboBox)((ToolStripControlHost)screen.Tool("NavigationTool")).Control;
                Assert.Equal(new[] { "H1", "H2" }, box.Items.Cast<string>().OrderBy(c => c));
                // The code not shown now is picked, so the check proves the box changed the loaded
                // handbook whichever of the two the search left current.
                string other = screen.Text("txtHandbookCode") == "H1" ? "H2" : "H1";
                box.SelectedIndex = box.Items.IndexOf(other);
                Screen.Commit(box);
                Assert.Equal(other, screen.Text("txtHandbookCode"));
            }
        }

        [Fact]
        public void TurningBackToLineDetailLeavesTheLineToDelete()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100");
                screen.ShowSheet("lineList");
                screen.ShowSheet("lineDetail");
                screen.Click("DeleteTool");
                Assert.Equal(0, screen.Stored("CNCustomsHandbookDetail").Rows.Count);
                Assert.Equal(1, screen.Stored("CNCustomsHandbookHeader").Rows.Count);
            }
        }

        [Fact]
        public void UndoRefreshAndClearDropWhatIsNotSaved()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1");
                screen.Type("txtContractNumber", "C-9");
                // Undo must drop the contract number that was typed but not saved.
                screen.Click("UndoTool");
                Assert.Equal("", screen.Text("txtContractNumber"));

                screen.Click("EpiAddNewNewLine");
                screen.Choose("RevDescription", "Desk lamp, rev A");
                screen.Press("btnFinishedGoods");
                screen.Press("btnRetrieveMtl");
                screen.Type("txtDescription", "Changed");
                Assert.Equal(3, screen.Find<EpiUltraGrid>("grdLineMtlList").Grid.Rows.Count);
                // Refresh must restore the stored description and drop the three retrieved
                // material rows, which were never saved. The line itself is stored because
                // retrieving stored it, as LineWithoutFinishedGoodsRetrievesNoMaterials shows.
                screen.Click("RefreshTool");
                Assert.Equal("Desk lamp, rev A", screen.Text("txtDescription"));
                Assert.Equal(0, screen.Find<EpiUltraGrid>("grdLineMtlList").Grid.Rows.Count);

                // Clear must empty the header view and the code and description fields.
                screen.Click("ClearTool");
                Assert.False(screen.View("HandbookHeader").HasRow);
                Assert.Equal("", screen.Text("txtHandbookCode"));
                Assert.Equal("", screen.Text("txtDescription"));
            }
        }

        [Fact]
        public void MovingToALineSavesTheHandbookOrStays()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100");
                screen.ShowSheet("headerDetail");
                screen.Type("txtContractNumber", "C-5");
                // txtDescription is a line field, so bringing it into view leaves headerDetail.
                // The contract number typed there must then be found stored, so leaving the sheet
                // saved it.
                Ice.UI.FormFunctions.ControlFinder.BringIntoView(screen.Find<Control>("txtDescription"));
                Screen.Pump();
                Assert.Equal("C-5", screen.Stored("CNCustomsHandbookHeader").Rows[0]["ContractNumber"]);

                // A second handbook with the taken code H1 cannot be saved when the list is
                // brought into view. An error message follows, headerDetail stays active, and the
                // header view stays the transaction's last view.
                screen.Click("EpiAddNewNewHeader");
                screen.Type("txtHandbookCode", "H1");
                Ice.UI.FormFunctions.ControlFinder.BringIntoView(screen.Find<EpiUltraGrid>("grdList").Grid);
                Screen.Pump();
                Assert.StartsWith("Error", screen.Messages.Last());
                Assert.Equal("headerDetail", ActiveSheet(screen));
                Assert.Same(screen.View("HandbookHeader"), screen.Trans.LastView);
            }
        }

        [Fact]
        public void ClosingSavesOrStaysOpen()
        {
            using (var screen = new Screen())
            {
                // With no code typed, closing raises one message and the form stays visible. Once
                // H9 is typed, closing saves it and disposes the form.
                screen.Click("NewTool");
                screen.Form.Close();
                Screen.Pump();
                Assert.Single(screen.Messages);
                Assert.True(screen.Form.Visible);

                screen.Type("txtHandbookCode", "H9");
                screen.Form.Close();
                Screen.Pump();
                Assert.True(screen.Form.IsDisposed);
                Assert.Equal("H9", screen.Stored("CNCustomsHandbookHeader").Rows[0]["HandbookCode"]);
            }
        }

        [Fact]
        public void RulesDisableWhatMayNotBeTyped()
        {
            using (var screen = new Screen())
            {
                // Adding a line stays disabled until a handbook exists, and the close date stays
                // disabled until the Closed box is checked.
                Assert.False(screen.Tool("EpiAddNewNewLine").Enabled);
                screen.NewHandbook("H1");
                Assert.True(screen.Tool("EpiAddNewNewLine").Enabled);
                Assert.False(screen.Find<Control>("dteCloseDate").Enabled);
                ((CheckBox)screen.Find<Control>("chkClosed")).Checked = true;
                Screen.Pump();
                Assert.True(screen.Find<Control>("dteCloseDate").Enabled);

                screen.Click("EpiAddNewNewLine");
                screen.Choose("RevDescription", "Desk lamp, rev A");
                screen.Press("btnFinishedGoods");
                screen.Press("btnRetrieveMtl");
                // After materials are retrieved, part and revision can no longer be typed. The
                // list's read-only columns must be exactly the six named, compared sorted so their
                // order does not matter. The three material rows must be read-only.
                Assert.False(screen.Find<Control>("txtPartNum").Enabled || screen.Find<Control>("txtRevisionNum").Enabled);
                DataGridView list = screen.Find<EpiUltraGrid>("grdList").Grid;
                Assert.Equal(new[] { "GroupID", "PartNum", "RevisionNum", "AltMethod", "HandbookCode", "HandbookLine" }.OrderBy(c => c),
                    list.Columns.Cast<DataGridViewColumn>().Where(c => c.ReadOnly).Select(c => c.Name).OrderBy(c => c));
                DataGridView materials = screen.Find<EpiUltraGrid>("grdLineMtlList").Grid;
                Assert.Equal(3, materials.Rows.Count);
                Assert.True(materials.ReadOnly);
            }
        }

        [Fact]
        public void NewLineWithoutHandbookShowsTheErrorAndAddsNone()
        {
            using (var screen = new Screen())
            {
                // With lineDock shown and no handbook loaded, NewTool must raise one message
                // beginning "getNewError" and leave the detail table without rows.
                screen.ShowSheet("lineDock");
                screen.Click("NewTool");
                Assert.StartsWith("getNewError", screen.Messages.Single());
                Assert.Equal(0, screen.View("HandbookDetail").dataView.Table.Rows.Count);
            }
        }
    }
}
