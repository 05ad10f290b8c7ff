// Stand-in for the client framework's searches (Ice.Lib.Searches): search options and a modal
// dialog that lists the candidate rows.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Ice.Lib.Searches
{
    public enum SearchMode { ShowDialog }
    public enum SelectMode { SingleSelect, MultiSelect }
    public enum DataSetMode { RowsDataSet, AddRowsDataSet, ListDataSet }

    /// <summary>A search that a caller supplies in place of the adapter's own list.</summary>
    public delegate DataSet AlternateSearchMethod(SearchOptions options);

    public class SearchOptions
    {
        Hashtable whereClauses = new Hashtable();

        public SearchOptions(SearchMode mode) { }

        public SelectMode SelectMode { get; set; }
        public DataSetMode DataSetMode { get; set; }
        public Hashtable CustomArgs { get; } = new Hashtable();
        public AlternateSearchMethod SearchMethod { get; set; }
        /// <summary>The column the rows are listed by.</summary>
        internal string SortColumn { get; private set; }
        /// <summary>The stand-in dialog has no quick-search box, so this method has nothing to serve.</summary>
        public void SetQuickSearchEnabledAlternateSearchMethod(AlternateSearchMethod method) { }

        /// <summary>The where clause given for the table; empty when none.</summary>
        public string WhereClause(string tableName)
        {
            return whereClauses[tableName] as string ?? string.Empty;
        }

        /// <summary>A search of one table with a where clause per table name.</summary>
        public static SearchOptions CreateSubtableSearch(string tableName, string sortColumn, Hashtable whereClauses)
        {
            return new SearchOptions(SearchMode.ShowDialog) { whereClauses = whereClauses, SortColumn = sortColumn };
        }
    }

    public class EpiSearchColumn
    {
        public EpiSearchColumn(string columnName, string caption, int width, int position)
        {
            ColumnName = columnName;
            Caption = caption;
            Position = position;
        }

        public string ColumnName { get; }
        public string Caption { get; }
        public int Position { get; }
    }

    /// <summary>A modal list of candidate rows with OK and Cancel.</summary>
    public class BasicSearchForm : Form
    {
        readonly List<EpiSearchColumn> columns = new List<EpiSearchColumn>();
        readonly DataGridView grid = new DataGridView
        {
            Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false,
            SelectionMode = DataGridViewSelectionMode.FullRowSelect
        };

        public BasicSearchForm()
        {
            Text = "Search";
            Size = new Size(640, 400);
            StartPosition = FormStartPosition.CenterParent;
            var ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            var cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            var buttons = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            grid.DataBindingComplete += (s, e) => ShowColumns();
            grid.CellDoubleClick += (s, e) => ok.PerformClick();
        }

        public void SetEpiSearchColumn(EpiSearchColumn column, bool lastColumn = false)
        {
            columns.Add(column);
        }

        void ShowColumns()
        {
            if (columns.Count == 0)
                return;
            foreach (DataGridViewColumn shown in grid.Columns)
            {
                EpiSearchColumn column = columns.FirstOrDefault(c => c.ColumnName == shown.Name);
                shown.Visible = column != null;
                if (column == null)
                    continue;
                shown.HeaderText = column.Caption;
                shown.DisplayIndex = Math.Min(column.Position, grid.Columns.Count - 1);
            }
        }

        /// <summary>Shows the rows; the chosen ones on OK, else null.</summary>
        internal DataRow[] Choose(DataTable candidates, SelectMode selectMode)
        {
            grid.MultiSelect = selectMode == SelectMode.MultiSelect;
            grid.DataSource = candidates.DefaultView;
            if (ShowDialog() != DialogResult.OK)
                return null;
            IEnumerable<DataGridViewRow> rows = grid.SelectedRows.Count > 0 ? grid.SelectedRows.Cast<DataGridViewRow>() : new[] { grid.CurrentRow };
            return rows.Where(r => r != null).Select(r => ((DataRowView)r.DataBoundItem).Row).ToArray();
        }
    }
}
