// Stand-in for the control suite's grid and combo (Infragistics.Win.UltraWinGrid): a DataGridView
// shows the data source with the designer's column layout; the combo is a ComboBox.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum HeaderClickAction { SortSingle }
    public enum CellClickAction { RowSelect }
    public enum UpdateMode { OnUpdate }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        public UltraGridColumn(string key) { Key = key; }

        public string Key { get; }
        public ColumnHeader Header { get; } = new ColumnHeader();
        public bool Hidden { get; set; }
        public int Width { get; set; }
        public Appearance CellAppearance { get; set; }
        public object ValueList { get; set; }
    }

    public class ColumnsCollection : List<UltraGridColumn>
    {
        public void AddRange(object[] columns) => base.AddRange(columns.Cast<UltraGridColumn>());
        public UltraGridColumn this[string key] => this.FirstOrDefault(c => c.Key == key);
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public CellClickAction CellClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex) { }

        public ColumnsCollection Columns { get; } = new ColumnsCollection();
        public bool ColHeadersVisible { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
    }

    public class UltraGridLayout
    {
        public List<UltraGridBand> BandsSerializer { get; } = new List<UltraGridBand>();
        public List<UltraGridBand> Bands => BandsSerializer;
        public int MaxBandDepth { get; set; }
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs { }

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    /// <summary>A captioned DataGridView; the Delete key asks BeforeRowsDeleted before removing.</summary>
    public class UltraGrid : UserControl, ISupportInitialize
    {
        readonly Label caption = new Label { Dock = DockStyle.Top, Height = 18 };

        public UltraGrid()
        {
            Grid = new DataGridView
            {
                Dock = DockStyle.Fill, AllowUserToAddRows = false, AllowUserToDeleteRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, AutoGenerateColumns = true
            };
            Grid.DataBindingComplete += (s, e) => ApplyLayout();
            // Picking a row by its selector makes it current, as picking one of its cells does.
            Grid.MouseDown += (s, e) =>
            {
                DataGridView.HitTestInfo hit = Grid.HitTest(e.X, e.Y);
                if (hit.Type == DataGridViewHitTestType.RowHeader)
                    Grid.CurrentCell = Grid.Rows[hit.RowIndex].Cells.Cast<DataGridViewCell>().Where(c => c.Visible).OrderBy(c => c.OwningColumn.DisplayIndex).First();
            };
            Grid.KeyDown += Grid_KeyDown;
            Controls.Add(Grid);
            Controls.Add(caption);
        }

        /// <summary>The grid that shows the rows.</summary>
        public DataGridView Grid { get; }
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public object DataSource { get { return Grid.DataSource; } set { Grid.DataSource = value; } }
        public string DataMember { get; set; }
        public UpdateMode UpdateMode { get; set; }
        public override string Text { get { return caption.Text; } set { caption.Text = value; } }

        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;

        public void BeginInit() { }
        public void EndInit() { }

        void ApplyLayout()
        {
            if (DisplayLayout.Bands.Count == 0)
                return;
            // The columns go in the designer's order, as a new binding puts the made columns after a list
            // column: each goes last in turn (the grid sorts its columns by DisplayIndex).
            foreach (UltraGridColumn column in DisplayLayout.Bands[0].Columns.OrderBy(c => c.Header.VisiblePosition))
            {
                DataGridViewColumn shown = Grid.Columns[column.Key];
                if (shown == null)
                    continue;
                // A list column is put last anew at each binding, as the grid makes its first column current then.
                if (column.ValueList is ComboBox list)
                    shown = ShowList(shown, list);
                shown.DisplayIndex = Grid.Columns.Count;
                shown.Visible = !column.Hidden;
                if (column.Width > 0)
                    shown.Width = column.Width;
            }
        }

        /// <summary>Puts a column that offers the value list's items in place of the column.</summary>
        DataGridViewColumn ShowList(DataGridViewColumn shown, ComboBox list)
        {
            var offered = new DataGridViewComboBoxColumn
            {
                Name = shown.Name, DataPropertyName = shown.DataPropertyName, HeaderText = shown.HeaderText,
                DataSource = list.DataSource, DisplayMember = list.DisplayMember, ValueMember = list.ValueMember
            };
            Grid.Columns.Remove(shown);
            Grid.Columns.Add(offered);
            return offered;
        }

        void Grid_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode != Keys.Delete || Grid.ReadOnly || Grid.SelectedRows.Count == 0 || Grid.IsCurrentCellInEditMode)
                return;
            e.Handled = true;
            BeforeRowsDeleted?.Invoke(this, new BeforeRowsDeletedEventArgs());
        }
    }

    /// <summary>A drop-down list of its data source's rows.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public UltraCombo() { DropDownStyle = ComboBoxStyle.DropDownList; }

        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout();
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
