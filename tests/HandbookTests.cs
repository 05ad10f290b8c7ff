using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class HandbookTests
    {
        /// <summary>
        /// Returns one handbook's stored lines sorted by HandbookLine. The checks compare these
        /// values with strings such as "1", so they sort as text and a line "10" would come before
        /// "2". When the table has no HandbookCode column it returns an empty array instead of
        /// running the filter, since DataTable.Select throws on an unknown column name.
        /// </summary>
        static DataRow[] StoredLines(Screen screen, string code)
        {
            DataTable lines = screen.Stored("CNCustomsHandbookDetail");
            return lines.Columns.Contains("HandbookCode") ? lines.Select("HandbookCode = '" + code + "'", "HandbookLine") : new DataRow[0];
        }

        [Fact]
        public void NewHandbookIsFilledAndSaved()
        {
            using (var screen = new Screen())
            {
                screen.Click("EpiAddNewNewHeader");
                screen.Type("txtHandbookCode", "H1");
                // The dates are typed in the current culture's short date form, while the
                // assertion below expects the stored text to begin with 2027-01-02 whatever that
                // culture is.
                screen.Type("dteStartDate", new System.DateTime(2027, 1, 2).ToShortDateString());
                screen.Type("dteEndDate", new System.DateTime(2027, 12, 31).ToShortDateString());
                screen.Type("HandbookHeader.Deposit", "1500.5");
                screen.Type("curGuaranteeAmt", "20000");
                screen.Pick("cmbCurrencyCode", "USD");
                screen.Type("numPlanAllocationRate", "12");
                screen.Type("txtContractNumber", "C-77");
                screen.Click("SaveTool");

                // Single fails unless the save stored exactly one header row.
                DataRow stored = screen.Stored("CNCustomsHandbookHeader").Rows.Cast<DataRow>().Single();
                // Columns ending in Date are cut to their first 10 characters, so a stored
                // 2027-01-02 followed by any time part still matches. Every other column must
                // equal the typed text exactly, for example Deposit "1500.5", which holds only if
                // the stored values are strings.
                Assert.Equal(new object[] { "H1", "2027-01-02", "2027-12-31", "1500.5", "20000", "USD", "12", "C-77" },
                    new[] { "HandbookCode", "StartDate", "EndDate", "Deposit", "GuaranteeAmt", "CurrencyCode", "PlanAllocationRate", "ContractNumber" }
                        .Select(c => c.EndsWith("Date") ? ((string)stored[c]).Substring(0, 10) : stored[c]));
            }
        }
    
        /// <summary>
        /// No handbook code is typed, so the save must be refused with exactly one message and must
        /// leave the header table empty.
        /// </summary>
        [Fact]
        public void EmptyCodeIsRefusedAndNothingStored()
        {
            using (var screen = new Screen())
            {
                screen.Click("NewTool");
                screen.Answer(DialogResult.OK);
                screen.Click("SaveTool");
                Assert.Single(screen.Messages);
                Assert.Equal(0, screen.Stored("CNCustomsHandbookHeader").Rows.Count);
            }
        }

        [Fact]
        public void LaunchWithCodeOpensThatHandbook()
        {
            using (var screen = new Screen())
            {
                // H1 gets one line from FG-100 and H2 none. Disposing the form before Open means
                // the code and description checked come from reopening H1 by its code. The
                // expected "Desk lamp, rev A" is the description FG-100 gives a line.
                screen.NewHandbook("H1", "FG-100");
                screen.NewHandbook("H2");
                screen.Form.Dispose();
                screen.Open("H1");
                Assert.Equal("H1", screen.Text("txtHandbookCode"));
                Assert.Equal("Desk lamp, rev A", screen.Text("txtDescription"));
            }
        }

        [Fact]
        public void TypingAStoredCodeLoadsItWithItsLines()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100", "FG-200");
                screen.Click("ClearTool");
                // The code is typed in lower case and the field then shows "H1", so the lookup
                // matches stored codes without regard to case and also loads both of H1's lines
                // into the list.
                screen.Type("txtHandbookCode", "h1");
                Assert.Equal("H1", screen.Text("txtHandbookCode"));
                Assert.Equal(2, screen.Find<EpiUltraGrid>("grdList").Grid.Rows.Count);
            }
        }

        [Fact]
        public void UnknownCodeAsksToCreateIt()
        {
            using (var screen = new Screen())
            {
                // Yes is set before the unknown code NEW1 is typed. One message starting with
                // "Information" is expected, and the save then stores NEW1 as the header's code.
                screen.Answer(DialogResult.Yes);
                screen.Type("txtHandbookCode", "NEW1");
                Assert.StartsWith("Information", screen.Messages.Single());
                screen.Click("SaveTool");
                Assert.Equal("NEW1", screen.Stored("CNCustomsHandbookHeader").Rows[0]["HandbookCode"]);

                // With No as the answer, typing NEW2 must clear the code field and leave the
                // header view without a row.
                screen.Answer(DialogResult.No);
                screen.Type("txtHandbookCode", "NEW2");
                Assert.Equal("", screen.Text("txtHandbookCode"));
                Assert.False(screen.View("HandbookHeader").HasRow);
            }
        }

        /// <summary>With A (two lines) and C (none) loaded, typing B's code shows B; typing A's again shows A.</summary>
        [Fact]
        public void LookupShowsTheHandbookJustLoaded()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("A", "FG-100", "FG-200");
                screen.NewHandbook("B", "FG-200");
                screen.NewHandbook("C");
                screen.Click("ClearTool");
                screen.Type("txtHandbookCode", "A");
                // C, which has no lines, is loaded between A and B, so B must show its own line's
                // description rather than one left over from A.
                screen.Type("txtHandbookCode", "C");
                screen.Type("txtHandbookCode", "B");
                Assert.Equal("B", screen.Text("txtHandbookCode"));
                Assert.Equal("Floor lamp, rev A", screen.Text("txtDescription"));
                // Going back to A must show A's description and both of its lines (2 rows), not
                // B's single line.
                screen.Type("txtHandbookCode", "A");
                Assert.Equal("A", screen.Text("txtHandbookCode"));
                Assert.Equal("Desk lamp, rev A", screen.Text("txtDescription"));
                Assert.Equal(2, screen.Find<EpiUltraGrid>("grdList").Grid.Rows.Count);
            }
        }

        [Fact]
        public void SearchLoadsTheChosenHandbooks()
        {
            using (var screen = new Screen())
            {
                // H1 and H2 are chosen from three stored handbooks. The search must load exactly
                // those two headers and their two lines, one each, while H3, which has no lines,
                // stays out. The codes are ordered before comparing because load order is not
                // fixed.
                screen.NewHandbook("H1", "FG-100");
                screen.NewHandbook("H2", "FG-200");
                screen.NewHandbook("H3");
                screen.Click("ClearTool");
                screen.Choose("HandbookCode", "H1", "H2");
                screen.Click("PrimarySearchTool");
                Assert.Equal(new[] { "H1", "H2" }, screen.View("HandbookHeader").dataView.Cast<DataRowView>().Select(r => r["HandbookCode"]).OrderBy(c => c));
                Assert.Equal(2, screen.View("HandbookDetail").dataView.Table.Rows.Count);

                // Choosing H3 and pressing btnHandbook leaves only H3 in the header view.
                screen.Choose("HandbookCode", "H3");
                screen.Press("btnHandbook");
                Assert.Equal("H3", screen.Text("txtHandbookCode"));
                Assert.Single(screen.View("HandbookHeader").dataView);
            }
        }

        [Fact]
        public void LinesAreAddedEditedListedAndSaved()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100");
                screen.Click("EpiAddNewNewLine");
                Assert.Equal("lineDetail", Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(screen.Find<EpiDockManagerPanel>("mainPanel1")));
                screen.Type("txtDescription", "Spare part");
                screen.Type("txtRegistryQuantity", "7");
                screen.Pick("HandbookDetail.UOM", "PCS");
                screen.Click("SaveTool");
                DataRow[] lines = StoredLines(screen, "H1");
                Assert.Equal(new object[] { "1", "2", "Spare part", "7", "PCS" },
                    new[] { lines[0]["HandbookLine"], lines[1]["HandbookLine"], lines[1]["Description"], lines[1]["RegistryQuantity"], lines[1]["UOM"] });

                DataGridView list = screen.Find<EpiUltraGrid>("grdList").Grid;
                Assert.Equal(2, list.Rows.Count);
                screen.ShowSheet("lineList");
                list.CurrentCell = list.Rows[0].Cells["Description"];
                Screen.Pump();
                Assert.Equal("Desk lamp, rev A", screen.Text("txtDescription"));
            }
        }

        [Fact]
        public void RowSelectorPicksTheLineThatDeleteRemoves()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100", "FG-200");
                screen.ShowSheet("lineList");
                Screen.ClickCell(screen.Find<EpiUltraGrid>("grdList").Grid, -1, 0);
                Assert.Equal("HandbookLine", screen.Find<EpiUltraGrid>("grdList").Grid.CurrentCell.OwningColumn.Name);
                screen.Click("DeleteTool");
                Assert.Equal(new object[] { "2" }, StoredLines(screen, "H1").Select(l => l["HandbookLine"]));
            }
        }

        /// <summary>Sorted by description, the list keeps line 2 current; a finished good chosen for line 1, picked in
        /// the sorted list, goes to line 1.</summary>
        [Fact]
        public void SortedListLeavesTheLinesFoundByNumber()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100", "FG-200");
                screen.ShowSheet("lineList");
                DataGridView list = screen.Find<EpiUltraGrid>("grdList").Grid;
                // Row index -1 is the column header, so the Description header is clicked twice.
                // The expected order 2, 1 puts "Floor lamp" before "Desk lamp", which is
                // descending. Grid cells hold the line numbers as ints, while the stored column
                // holds strings.
                Screen.ClickCell(list, list.Columns["Description"].Index, -1);
                Screen.ClickCell(list, list.Columns["Description"].Index, -1);
                Assert.Equal(new object[] { 2, 1 }, list.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["HandbookLine"].Value));
                Assert.Equal("Floor lamp, rev A", screen.Text("txtDescription"));
                list.CurrentCell = list.Rows[1].Cells["Description"];
                Screen.Pump();
                screen.ShowSheet("lineDetail");
                screen.Choose("RevDescription", "Desk lamp, rev B");
                screen.Press("btnFinishedGoods");
                screen.Click("SaveTool");
                Assert.Equal(new object[] { "Desk lamp, rev B", "Floor lamp, rev A" }, StoredLines(screen, "H1").Select(l => l["Description"]));
            }
        }

        [Fact]
        public void DeleteRemovesTheCurrentLineOrHandbook()
        {
            using (var screen = new Screen())
            {
                screen.NewHandbook("H1", "FG-100", "FG-200", "FG-100");
                screen.Click("DeleteTool");
                Assert.Equal(new object[] { "1", "2" }, StoredLines(screen, "H1").Select(l => l["HandbookLine"]));

                DataGridView list = screen.Find<EpiUltraGrid>("grdList").Grid;
                screen.ShowSheet("lineList");
                list.Focus();
                list.CurrentCell = list.Rows[0].Cells["Description"];
                Screen.Pump();
                typeof(Control).GetMethod("OnKeyDown", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                    .Invoke(list, new object[] { new KeyEventArgs(Keys.Delete) });
                Screen.Pump();
                Assert.Equal(new object[] { "2" }, StoredLines(screen, "H1").Select(l => l["HandbookLine"]));

                // On headerDetail, DeleteTool removes the handbook and every stored line of H1
                // with it.
                screen.ShowSheet("headerDetail");
                screen.Click("DeleteTool");
                Assert.Equal(0, screen.Stored("CNCustomsHandbookHeader").Rows.Count);
                Assert.Empty(StoredLines(screen, "H1"));
            }
        }
    }
}
