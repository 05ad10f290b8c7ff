using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class MaterialTests
    {
        static DataGridView MaterialGrid(Screen screen) => screen.Find<EpiUltraGrid>("grdLineMtlList").Grid;

        static string[] Revisions(Screen screen)
        {
            DataTable revisions = screen.Stored("CNCustomsHandbookMtlRev");
            return revisions.Rows.Cast<DataRow>().Select(r => r["HandbookLine"] + "/" + r["MtlRevisionNum"] + "/" + r["PartNum"] + "/" + r["RevisionNum"]).ToArray();
        }

        [Fact]
        public void FinishedGoodsSearchFillsTheLine()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100");
                screen.Click("EpiAddNewNewLine");
                string[] offered = null;
                // The callback receives the dialog form. It records each offered part/revision
                // pair, checks the visible columns in display order, and selects the FG-200 row
                // for the OK answer to take.
                screen.Answer(DialogResult.OK, f =>
                {
                    DataGridView grid = Ice.UI.FormFunctions.ControlFinder.AllControls(f).OfType<DataGridView>().Single();
                    offered = grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["PartNum"].Value + "/" + r.Cells["RevisionNum"].Value).ToArray();
                    Assert.Equal(new[] { "PartNum", "RevisionNum", "RevDescription", "EffectiveDate", "CNCustomsItemNum" },
                        grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).OrderBy(c => c.DisplayIndex).Select(c => c.Name));
                    grid.Rows.Cast<DataGridViewRow>().Single(r => r.Cells["PartNum"].Value.Equals("FG-200")).Selected = true;
                });
                screen.Press("btnFinishedGoods");
                // FG-300 is not approved, and H1 already uses FG-100 A.
                Assert.Equal(new[] { "FG-100/B", "FG-200/A" }, offered);
                // The line takes FG-200 rev A's part, revision, description and customs item
                // number, and its unit combo's selected value becomes "EA".
                Assert.Equal(new[] { "FG-200", "A", "Floor lamp, rev A", "9405.20.20", "EA" },
                    new[] { "txtPartNum", "txtRevisionNum", "txtDescription", "txtCustomsItemNum" }.Select(screen.Text)
                        .Append(screen.Find<ComboBox>("HandbookDetail.UOM").SelectedValue));

                // Cancelling the same search must leave the line's part as FG-200.
                screen.Answer(DialogResult.Cancel);
                screen.Press("btnFinishedGoods");
                Assert.Equal("FG-200", screen.Text("txtPartNum"));
            }
        }

        /// <summary>With line 2 new and unsaved, finished goods chosen for line 1 fill line 1.</summary>
        [Fact]
        public void FinishedGoodsFillThePickedLine()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100");
                screen.Click("EpiAddNewNewLine");
                TreeView tree = screen.Find<EpiTreeViewPanel>("epiTreeViewPanel1").EpiTreeView;
                tree.SelectedNode = tree.Nodes[0].Nodes[0];
                Screen.Pump();
                screen.Choose("RevDescription", "Floor lamp, rev A");
                screen.Press("btnFinishedGoods");
                screen.Click("SaveTool");
                DataRow line = screen.Stored("CNCustomsHandbookDetail").Select("HandbookLine = '1'").Single();
                Assert.Equal(new object[] { "FG-200", "Floor lamp, rev A", "9405.20.20" }, new[] { line["PartNum"], line["Description"], line["CustomsItemNum"] });
            }
        }

        [Fact]
        public void RetrievedMaterialLinesAreStoredAsRevisionOne()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1");
                screen.Click("EpiAddNewNewLine");
                // The retrieve button is shown and enabled on the new line, and it must be hidden
                // once the materials have been retrieved.
                Assert.True(screen.Find<Button>("btnRetrieveMtl").Visible && screen.Find<Button>("btnRetrieveMtl").Enabled);
                screen.Type("txtRegistryQuantity", "10");
                screen.Choose("RevDescription", "Desk lamp, rev A");
                screen.Press("btnFinishedGoods");
                screen.Press("btnRetrieveMtl");
                Assert.False(screen.Find<Button>("btnRetrieveMtl").Visible);
                DataGridView grid = MaterialGrid(screen);
                // In each expected row, RegistryQty equals RequiredQty times one plus
                // AttritionRate percent. For example, 5.0 with 2 gives 5.100, 10 with 5 gives
                // 10.50, and 10 with 0 stays 10. Values are written with the invariant culture so
                // the decimal separator is a period on any machine.
                Assert.Equal(new[] { "MT-01 5.0 5.100 2", "MT-02 10 10 0", "MT-03 10 10.50 5" },
                    grid.Rows.Cast<DataGridViewRow>().Select(r => string.Join(" ", new[] { "PartNum", "RequiredQty", "RegistryQty", "AttritionRate" }
                        .Select(c => System.Convert.ToString(r.Cells[c].Value, System.Globalization.CultureInfo.InvariantCulture)))));

                screen.Click("SaveTool");
                Assert.Equal(new[] { "1/1/FG-100/A" }, Revisions(screen));
                Assert.Equal(3, screen.Stored("CNCustomsHandbookMtlLine").Rows.Count);
                Assert.Equal(0, grid.Rows.Count);
            }
        }

        [Theory]
        [InlineData(DialogResult.Yes, new string[0])]
        [InlineData(DialogResult.No, new[] { "1/1/FG-100/A" })]
        public void OtherFinishedGoodsAskWhetherTheUsedRevisionGoes(DialogResult answer, string[] revisionsLeft)
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1");
                screen.Click("EpiAddNewNewLine");
                screen.Choose("RevDescription", "Desk lamp, rev A");
                screen.Press("btnFinishedGoods");
                screen.Press("btnRetrieveMtl");
                screen.Click("SaveTool");

                screen.Choose("RevDescription", "Desk lamp, rev B");
                screen.Press("btnFinishedGoods");
                screen.Answer(answer);
                screen.Click("SaveTool");
                Assert.StartsWith("Information", screen.Messages.Last());
                Assert.Equal("B", screen.Stored("CNCustomsHandbookDetail").Rows[0]["RevisionNum"]);
                Assert.Equal(revisionsLeft, Revisions(screen));
            }
        }

        [Fact]
        public void LineWithoutFinishedGoodsRetrievesNoMaterials()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1");
                screen.Click("EpiAddNewNewLine");
                // No finished goods are chosen, so retrieving fills no material rows. The one
                // stored detail row can only be the new line, because H1 was created without lines
                // and no save was clicked.
                screen.Press("btnRetrieveMtl");
                Assert.Equal(0, MaterialGrid(screen).Rows.Count);
                Assert.Equal(1, screen.Stored("CNCustomsHandbookDetail").Rows.Count);
            }
        }
    }
}
