/*
 * Drives the handbook screen in tests the way a user would. Each instance points HANDBOOK_STORE at
 * a new temp file, starts the form through Launch, and runs a WinForms timer that answers modal
 * dialogs from a queue. Steps such as Type, Pick, Click and ClickCell change controls or invoke
 * protected handlers by reflection, then Pump the message loop so the form's events run before the
 * test checks Stored or Messages. Queue an answer with Answer or Choose before the step that opens
 * a dialog, because a dialog with no queued answer is cancelled.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Erp.UI.App.CNCustomsHandbookEntry;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>The screen started through Launch as the host does, with a store file of its own.</summary>
    public sealed class Screen : IDisposable
    {
        /// <summary>
        /// The Guid makes each Screen's file name unique, so data stored by one test cannot show up
        /// in another.
        /// </summary>
        readonly string store = Path.Combine(Path.GetTempPath(), "handbooks-" + Guid.NewGuid() + ".xml");
        /// <summary>
        /// Answers are used first in, first out, one for each modal dialog the timer finds.
        /// </summary>
        readonly Queue<Action<Form>> answers = new Queue<Action<Form>>();
        /// <summary>
        /// This timer ticks on the UI thread through the message loop, so it still fires while a
        /// dialog's own modal loop holds up the test step.
        /// </summary>
        readonly System.Windows.Forms.Timer answerer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Messages = new List<string>();
        public EpiBaseForm Form;

        public Screen(string valueIn = null)
        {
            // This is set before Open so that the launched form uses this store file.
            Environment.SetEnvironmentVariable("HANDBOOK_STORE", store);
            answerer.Tick += (s, e) => AnswerModal();
            answerer.Start();
            Open(valueIn);
        }

        public void Open(string valueIn = null)
        {
            Form = new Ice.Lib.App.Launch().Run(new LaunchFormOptions { ValueIn = valueIn });
            Form.Show();
            Pump();
        }

        /// <summary>
        /// Reads the form's private field "trans" by reflection.
        /// </summary>
        public Transaction Trans => (Transaction)typeof(CustomsHandbookForm).GetField("trans", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);

        public EpiDataView View(string name) => Trans.FindView(name);

        public static void Pump()
        {
            // Ten passes of DoEvents with a 5 ms sleep take about 50 ms, roughly one answerer
            // tick. This lets posted messages and any pending dialog answer be handled before the
            // step returns.
            for (int i = 0; i < 10; i++)
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
        }

        void AnswerModal()
        {
            // The first visible open form other than the screen is taken as the dialog. If there
            // is none, this tick does nothing.
            Form modal = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != Form && f.Visible);
            if (modal == null)
                return;
            // Logs the dialog title and all control texts, joined by spaces, so tests can assert
            // on what was shown even when the dialog is only cancelled.
            Messages.Add(string.Join(" ", ControlFinder.AllControls(modal).Select(c => c.Text).Prepend(modal.Text)));
            // With nothing queued, the dialog is cancelled so that the test does not hang.
            if (answers.Count > 0)
                answers.Dequeue()(modal);
            else
                modal.DialogResult = DialogResult.Cancel;
        }

        /// <summary>Answers the next modal dialog with the result.</summary>
        public void Answer(DialogResult result, Action<Form> before = null)
        {
            // The before action runs first so it can set selections before DialogResult closes the
            // dialog.
            answers.Enqueue(f => { before?.Invoke(f); f.DialogResult = result; });
        }

        /// <summary>Answers the next search dialog with OK on the rows whose column has these values.</summary>
        public void Choose(string column, params string[] values) => Choose(row => values.Contains(row[column].ToString()));

        public void Choose(Func<DataRowView, bool> chosen)
        {
            Answer(DialogResult.OK, f =>
            {
                // Single throws unless the dialog holds exactly one grid.
                DataGridView grid = ControlFinder.AllControls(f).OfType<DataGridView>().Single();
                foreach (DataGridViewRow row in grid.Rows)
                    row.Selected = chosen((DataRowView)row.DataBoundItem);
            });
        }

        /// <summary>The control of that name or EpiBinding.</summary>
        public T Find<T>(string name) where T : Control => ControlFinder.AllControls(Form).OfType<T>()
            .First(c => c.Name == name || c.GetType().GetProperty("EpiBinding")?.GetValue(c) as string == name);

        /// <summary>Picks the value from the drop-down list as a user does.</summary>
        public void Pick(string comboName, object value)
        {
            var combo = Find<ComboBox>(comboName);
            ControlFinder.BringIntoView(combo);
            combo.SelectedValue = value;
            Commit(combo);
        }

        /// <summary>Ends a pick in the list, as the user's click does.</summary>
        public static void Commit(ComboBox combo)
        {
            // Setting SelectedValue does not raise SelectionChangeCommitted on its own. Calling
            // the protected method raises the event the form handles for a user's pick.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
            Pump();
        }

        public ToolStripItem Tool(string key) => Items(Form.Controls.OfType<ToolStrip>().SelectMany(s => s.Items.Cast<ToolStripItem>())).First(i => i.Name == key);

        /// <summary>
        /// Walks the menu depth first, listing each item before its drop-down children, so Tool can
        /// find keys nested at any depth.
        /// </summary>
        static IEnumerable<ToolStripItem> Items(IEnumerable<ToolStripItem> items) =>
            items.SelectMany(i => new[] { i }.Concat(i is ToolStripDropDownItem d ? Items(d.DropDownItems.Cast<ToolStripItem>()) : Enumerable.Empty<ToolStripItem>()));

        public void Click(string toolKey)
        {
            Tool(toolKey).PerformClick();
            Pump();
        }

        public void Press(string buttonName)
        {
            Find<Button>(buttonName).PerformClick();
            Pump();
        }

        /// <summary>Types into the control as a user does: focus it, type, and tab to the next one.</summary>
        public void Type(string controlName, string text)
        {
            Control control = Find<Control>(controlName);
            ControlFinder.BringIntoView(control);
            Pump();
            control.Text = text;
            // Moving focus forward, with wrap, lets the control's leave and validation handlers
            // run as a Tab key press would.
            Form.SelectNextControl(control, true, true, true, true);
            Pump();
        }

        /// <summary>Clicks the grid in the middle of the cell as the mouse does; column -1 is the row selector, row -1 the header.</summary>
        public static void ClickCell(DataGridView grid, int column, int row)
        {
            System.Drawing.Rectangle cell = grid.GetCellDisplayRectangle(column, row, false);
            // Aims at the cell centre. A cell at X 100 with Width 60 gives X 130.
            var click = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
            // Down, up and click are raised in the order a real mouse produces them.
            foreach (string handler in new[] { "OnMouseDown", "OnMouseUp", "OnMouseClick" })
                typeof(DataGridView).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { click });
            Pump();
        }

        public string Text(string controlName) => Find<Control>(controlName).Text;

        public void ShowSheet(string paneKey)
        {
            var page = ControlFinder.AllControls(Form).OfType<TabPage>().First(p => p.Name == paneKey);
            ((TabControl)page.Parent).SelectedTab = page;
            Pump();
        }

        /// <summary>The stored table, read from the store file.</summary>
        public DataTable Stored(string table)
        {
            var data = new DataSet();
            if (File.Exists(store))
                data.ReadXml(store);
            // If the file or the table is missing, this returns an empty table with no columns.
            return data.Tables[table] ?? new DataTable();
        }

        /// <summary>Stores a handbook with lines of the given finished goods through the screen.</summary>
        public void NewHandbook(string code, params string[] lineParts)
        {
            // The header is saved before any line is added.
            Click("EpiAddNewNewHeader");
            Type("txtHandbookCode", code);
            Click("SaveTool");
            foreach (string part in lineParts)
                AddLine(part);
        }

        public void AddLine(string part, string revision = "A")
        {
            Click("EpiAddNewNewLine");
            Type("txtRegistryQuantity", "10");
            // The choice is queued before the button opens the search dialog.
            Choose(row => row["PartNum"].ToString() == part && row["RevisionNum"].ToString() == revision);
            Press("btnFinishedGoods");
            Click("SaveTool");
        }

        public void Dispose()
        {
            answerer.Dispose();
            // A test may already have closed the form.
            if (!Form.IsDisposed)
                Form.Dispose();
            Pump();
            // Pump first so close handling can finish before the store file is removed.
            File.Delete(store);
        }
    }
}
