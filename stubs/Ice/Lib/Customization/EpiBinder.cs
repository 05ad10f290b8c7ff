// Stand-in for the client framework's control binding (Ice.Lib.Customization): binds a form's
// controls to the transaction's views by their EpiBinding and applies the views' row rules.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Framework;
using Ice.UI.FormFunctions;

namespace Ice.Lib.Customization
{
    public class EpiBinder
    {
        class Bound
        {
            public Control Control;
            public EpiDataView View;
            public string Binding, Column;
            public bool KeyField, Rebinding;
        }

        readonly Control root;
        readonly EpiTransaction transaction;
        readonly List<Bound> bound = new List<Bound>();
        bool refreshing;
        Control lastEntered;

        public EpiBinder(Control root, EpiTransaction transaction)
        {
            this.root = root;
            this.transaction = transaction;
            foreach (Control control in ControlFinder.AllControls(root).ToList())
                Bind(control);
            foreach (EpiDataView view in transaction.Views)
            {
                view.Notified += v => Refresh(true);
                view.dataView.Table.ColumnChanged += (s, e) =>
                {
                    if (e.Row == view.CurrentDataRow)
                        Refresh(false);
                };
            }
            transaction.CommitEdits = Commit;
            foreach (TabControl tabs in ControlFinder.AllControls(root).OfType<TabControl>())
                tabs.SelectedIndexChanged += (s, e) => EnterPage(tabs.SelectedTab);
        }

        /// <summary>A pane the user turns to takes the focus in its first field, else its grid, so the view
        /// whose fields it shows becomes the last view.</summary>
        void EnterPage(TabPage page)
        {
            if (refreshing || page == null || page.ContainsFocus)
                return;
            bound.Where(b => page.Contains(b.Control) && b.Control.CanFocus).OrderBy(b => b.Control is EpiUltraGrid).FirstOrDefault()?.Control.Focus();
        }

        void Bind(Control control)
        {
            if (control is EpiTreeView tree)
                tree.Attach(transaction);
            if (control is EpiUltraComboPlus navigation)
            {
                navigation.Attach(transaction);
                return;
            }
            string binding = (control as EpiTextBox)?.EpiBinding ?? (control as EpiCheckBox)?.EpiBinding ?? (control as EpiCombo)?.EpiBinding
                ?? (control as EpiButton)?.EpiBinding ?? (control as EpiUltraGrid)?.EpiBinding;
            EpiDataView view = string.IsNullOrEmpty(binding) ? null : transaction.FindView(binding.Split('.')[0]);
            if (view == null)
                return;
            var b = new Bound
            {
                Control = control, View = view, Binding = binding, Column = binding.Contains('.') ? binding.Split('.')[1] : null,
                KeyField = (control as EpiTextBox)?.EpiKeyField == true || (control as EpiButton)?.EpiKeyField == true
            };
            bound.Add(b);
            control.Enter += (s, e) => Entered(b);
            switch (control)
            {
                case EpiTextBox text:
                    if (text.EpiKeyField && view == transaction.MainDataView)
                        transaction.KeyControl = text;
                    text.Validated += (s, e) => Write(b);
                    break;
                case EpiCheckBox check:
                    check.CheckedChanged += (s, e) => Write(b);
                    break;
                case EpiCombo combo:
                    combo.SelectionChangeCommitted += (s, e) => Write(b);
                    break;
                case EpiButton button:
                    button.Click += (s, e) => transaction.ButtonClick(binding);
                    break;
                case EpiUltraGrid grid:
                    // The grid sorts a view of its own, so the view's order and current row stay.
                    var shown = new DataView(view.dataView.Table, view.dataView.RowFilter, view.dataView.Sort, DataViewRowState.CurrentRows);
                    view.dataView.ListChanged += (s, e) =>
                    {
                        if (shown.RowFilter != view.dataView.RowFilter)
                            shown.RowFilter = view.dataView.RowFilter;
                    };
                    // A reset (a sort) rebinds the grid anew, keeping the index of its current row: that is no pick
                    // of the user's, so the grid then shows the view's current row and rules again.
                    shown.ListChanged += (s, e) => b.Rebinding = e.ListChangedType == System.ComponentModel.ListChangedType.Reset;
                    grid.DataSource = shown;
                    shown.ListChanged += (s, e) =>
                    {
                        if (!b.Rebinding)
                            return;
                        b.Rebinding = false;
                        Refresh(true);
                    };
                    grid.Grid.CurrentCellChanged += (s, e) => GridRowChanged(b, grid.Grid);
                    break;
            }
        }

        /// <summary>Entering a control of another view makes it the last view; when that is refused
        /// the user goes back to where they were.</summary>
        void Entered(Bound b)
        {
            if (refreshing)
                return;
            transaction.LastView = b.View;
            if (transaction.LastView == b.View)
                lastEntered = b.Control;
            else if (lastEntered != null)
            {
                Control back = lastEntered;
                root.BeginInvoke((Action)(() => ControlFinder.BringIntoView(back)));
            }
        }

        void GridRowChanged(Bound b, DataGridView grid)
        {
            if (refreshing || b.Rebinding || transaction.NotifyDepth > 0 || !(grid.CurrentRow?.DataBoundItem is DataRowView picked) || picked.Row == b.View.CurrentDataRow)
                return;
            b.View.Notify(new EpiNotifyArgs(b.Control, b.View.IndexOf(picked.Row), EpiTransaction.NotifyType.Initialize));
        }

        /// <summary>The grid row that shows the current row of the view; null when none does.</summary>
        static DataGridViewRow ShownRow(Bound b, DataGridView grid)
        {
            DataRow current = b.View.CurrentDataRow;
            return grid.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => r.DataBoundItem is DataRowView shown && shown.Row == current);
        }

        /// <summary>Puts the control's value into the current row of its view.</summary>
        void Write(Bound b)
        {
            DataRow row = b.View.CurrentDataRow;
            if (refreshing || row == null || b.Column == null || !row.Table.Columns.Contains(b.Column))
                return;
            object value;
            try
            {
                value = b.Control is EpiTextBox text ? text.ParseValue(row.Table.Columns[b.Column].DataType)
                    : b.Control is EpiCheckBox check ? check.Checked
                    : ((EpiCombo)b.Control).SelectedValue ?? DBNull.Value;
            }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException)
            {
                Refresh(false);
                return;
            }
            if (Equals(row[b.Column], value))
                return;
            try
            {
                row[b.Column] = value;
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
            }
            Refresh(false);
        }

        /// <summary>Ends the edit of the focused control and of the grids.</summary>
        void Commit()
        {
            Control active = root;
            while (active is ContainerControl container && container.ActiveControl != null)
                active = container.ActiveControl;
            Bound focused = bound.FirstOrDefault(b => b.Control == active);
            if (focused != null && focused.Control is EpiTextBox)
                Write(focused);
            foreach (Bound b in bound.Where(b => b.Control is EpiUltraGrid))
                ((EpiUltraGrid)b.Control).Grid.EndEdit();
        }

        /// <summary>Shows the current rows in the controls and applies the row rules.</summary>
        void Refresh(bool syncGrids)
        {
            if (refreshing)
                return;
            refreshing = true;
            try
            {
                var readOnlyViews = new HashSet<string>();
                var disabledColumns = new HashSet<string>();
                var shown = new Dictionary<string, bool>();
                foreach (EpiDataView view in transaction.Views)
                    foreach (RowRule rule in view.Rules)
                    {
                        bool holds = rule.Holds(view.CurrentDataRow);
                        foreach (RuleAction action in rule.Actions)
                        {
                            if (action.Binding != null)
                                shown[action.Binding] = holds || (shown.TryGetValue(action.Binding, out bool other) && other);
                            else if (holds && action.Columns == null)
                                readOnlyViews.Add(action.ViewName);
                            else if (holds)
                                foreach (string column in action.Columns)
                                    disabledColumns.Add(action.ViewName + "." + column);
                        }
                    }
                foreach (Bound b in bound)
                {
                    DataRow row = b.View.CurrentDataRow;
                    bool readOnly = readOnlyViews.Contains(b.View.ViewName);
                    if (b.Control is EpiUltraGrid grid)
                    {
                        ShowGrid(b, grid.Grid, readOnly, disabledColumns, syncGrids);
                        continue;
                    }
                    object value = row == null || b.Column == null || !row.Table.Columns.Contains(b.Column) ? DBNull.Value : row[b.Column];
                    if (b.Control is EpiTextBox text)
                        text.ShowValue(value);
                    else if (b.Control is EpiCheckBox check)
                        check.Checked = value is bool on && on;
                    else if (b.Control is EpiCombo combo)
                    {
                        combo.SelectedValue = value;
                        if (value == DBNull.Value)
                            combo.SelectedIndex = -1;
                    }
                    bool enabled = (row != null || b.KeyField) && !readOnly && !disabledColumns.Contains(b.Binding);
                    if (shown.TryGetValue(b.Binding, out bool visible))
                    {
                        b.Control.Visible = visible;
                        enabled &= visible;
                    }
                    b.Control.Enabled = enabled;
                }
            }
            finally
            {
                refreshing = false;
            }
        }

        void ShowGrid(Bound b, DataGridView grid, bool readOnly, HashSet<string> disabledColumns, bool syncRow)
        {
            grid.ReadOnly = readOnly;
            if (!readOnly)
                foreach (DataGridViewColumn column in grid.Columns)
                    column.ReadOnly = disabledColumns.Contains(b.View.ViewName + "." + column.Name);
            if (!syncRow || grid.IsCurrentCellInEditMode)
                return;
            DataGridViewRow row = ShownRow(b, grid);
            if (row == null)
                grid.ClearSelection();
            else if (grid.CurrentCell == null || grid.CurrentCell.RowIndex != row.Index)
            {
                DataGridViewCell cell = row.Cells.Cast<DataGridViewCell>().Where(c => c.Visible).OrderBy(c => c.OwningColumn.DisplayIndex).FirstOrDefault();
                if (cell != null)
                    grid.CurrentCell = cell;
            }
        }
    }
}
