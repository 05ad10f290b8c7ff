// Stand-in for the client framework's transaction (Ice.Lib.Framework): it holds the views and runs
// new, find, save, delete, undo, refresh, clear and search through the adapter methods that a
// screen's transaction overrides.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Epicor.Utilities;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinStatusBar;

namespace Ice.Lib.Framework
{
    public enum TransactionEvent { UpdateBeforeViewChanging, ValidateOnLookupBar, BeforeClose }

    public delegate void EpiViewChanging(EpiViewChangingArgs args);

    public class EpiViewChangingArgs : EventArgs { }

    /// <summary>Thrown by a handler to refuse what the framework is about to do.</summary>
    public class UIException : Exception
    {
        public UIException() { }
    }

    public class EpiTransaction : IDisposable
    {
        public enum NotifyType { Initialize, AddRow }

        internal readonly List<EpiDataView> Views = new List<EpiDataView>();
        internal EpiDataView lastView;
        internal int NotifyDepth;

        /// <summary>Set by the form once its controls are bound; ends the edit of the focused control.</summary>
        internal Action CommitEdits;

        public EpiTransaction(object sender) { }

        public string Name { get; set; }
        public string KeyFieldName { get; set; }
        public EpiTextBox KeyControl { get; set; }
        public EpiDataView MainDataView { get; set; }
        public EpiBaseAdapter PrimaryAdapter { get; internal set; }
        public UltraStatusPanel StatusPanel { get; set; }
        public DialogResult SearchResult { get; set; }
        public bool ViewChangeAsRowChange { get; set; }

        /// <summary>The key column of the main view's current row; empty when there is none.</summary>
        public string KeyField => MainDataView?.CurrentDataRow?[KeyFieldName]?.ToString() ?? string.Empty;

        /// <summary>The view the user works in. Another view is taken only when no EpiViewChanging handler refuses it.</summary>
        public EpiDataView LastView
        {
            get { return lastView; }
            set
            {
                if (value == lastView)
                    return;
                try
                {
                    EpiViewChanging?.Invoke(new EpiViewChangingArgs());
                }
                catch (UIException)
                {
                    return;
                }
                lastView = value;
            }
        }

        public event EpiViewChanging EpiViewChanging;
        public event EventHandler DataChanged;

        public virtual void TransactionLoad() { }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool addToTransaction)
        {
            view.ViewName = viewName;
            view.dataView = new DataView(table);
            view.Transaction = this;
            Views.Add(view);
            table.ColumnChanging += (s, e) =>
            {
                // An edit of a saved row marks it as updated.
                if (e.Column.ColumnName != "RowMod" && table.Columns.Contains("RowMod") &&
                    (e.Row.RowState == DataRowState.Unchanged || e.Row.RowState == DataRowState.Modified) &&
                    string.IsNullOrEmpty(e.Row["RowMod"] as string))
                    e.Row["RowMod"] = "U";
            };
        }

        internal EpiDataView FindView(string viewName) => Views.FirstOrDefault(v => v.ViewName == viewName);

        /// <summary>Ends pending edits and saves; true when there was nothing to save or the save worked.</summary>
        public virtual bool Update()
        {
            CommitEdits?.Invoke();
            foreach (EpiDataView view in Views)
                foreach (DataRow row in view.dataView.Table.Rows)
                    if (row.HasVersion(DataRowVersion.Proposed))
                        row.EndEdit();
            if (Views.All(v => v.dataView.Table.GetChanges() == null))
                return true;
            if (!Try(adapterUpdate))
                return false;
            NotifyAll();
            return true;
        }

        /// <summary>Runs an adapter call; an exception is shown and counts as false.</summary>
        static bool Try(Func<bool> call)
        {
            try
            {
                return call();
            }
            catch (Exception ex)
            {
                ExceptionBox.Show(ex);
                return false;
            }
        }

        public virtual bool GetNew()
        {
            if (!adapterGetNew())
                return false;
            MainDataView.Notify(new EpiNotifyArgs(this, MainDataView.dataView.Count - 1, NotifyType.AddRow));
            return true;
        }

        public virtual bool GetByID(string id)
        {
            if (!Try(() => adapterGetByID(id)))
                return false;
            DataRowView found = MainDataView.dataView.Cast<DataRowView>().FirstOrDefault(r => (r[KeyFieldName] as string).KeyEquals(id));
            MainDataView.Notify(new EpiNotifyArgs(this, MainDataView.IndexOf(found?.Row), NotifyType.Initialize));
            NotifyAll();
            return true;
        }

        /// <summary>Deletes the current row of the last view (the main view when none is set).</summary>
        public virtual bool Delete()
        {
            DataRow row = (LastView ?? MainDataView).CurrentDataRow;
            if (row == null)
                return false;
            if (!Try(() => adapterDelete(row)))
                return false;
            NotifyAll();
            return true;
        }

        public virtual void Undo()
        {
            foreach (EpiDataView view in Views)
                view.dataView.Table.RejectChanges();
            NotifyAll();
        }

        /// <summary>Reloads the current record from the server, dropping what is not saved.</summary>
        public virtual void Refresh()
        {
            string key = KeyField;
            adapterClearDataSets();
            if (!string.IsNullOrEmpty(key))
                Try(() => adapterGetByID(key));
            NotifyAll();
        }

        public virtual void ClearDataSets()
        {
            adapterClearDataSets();
            NotifyAll();
        }

        public virtual void InvokeSearch(SearchOptions options)
        {
            adapterInvokeSearch(options);
            NotifyAll();
        }

        /// <summary>Notifies every top view, keeping its current row where it is still there.</summary>
        public void NotifyAll()
        {
            foreach (EpiDataView view in Views.Where(v => v.ParentView == null))
                view.Notify(new EpiNotifyArgs(this, view.IndexOf(view.CurrentDataRow), NotifyType.Initialize));
        }

        public void OnDataChanged()
        {
            DataChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>True when the new record may be added; false means Update has not yet run.</summary>
        public bool ConfirmAddNew(bool updated)
        {
            return updated || Update();
        }

        public void TranBeginEdit() { }

        /// <summary>Ends the edit of the row and notifies its view.</summary>
        public void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
            EpiDataView view = Views.FirstOrDefault(v => v.dataView == row.DataView);
            view?.Notify(new EpiNotifyArgs(this, view.IndexOf(view.CurrentDataRow), NotifyType.Initialize));
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent) { }

        /// <summary>Shows the text on the status panel until the result is disposed.</summary>
        public IDisposable PushDisposableStatusText(string text, bool busy)
        {
            return new StatusText(StatusPanel, text);
        }

        sealed class StatusText : IDisposable
        {
            readonly UltraStatusPanel panel;
            readonly string previous;

            public StatusText(UltraStatusPanel panel, string text)
            {
                this.panel = panel;
                if (panel != null)
                {
                    previous = panel.Text;
                    panel.Text = text;
                }
            }

            public void Dispose()
            {
                if (panel != null)
                    panel.Text = previous;
            }
        }

        public bool isNewRow(EpiDataView view)
        {
            return view.CurrentDataRow?["RowMod"] as string == "A";
        }

        public virtual bool ValidateKeyField(EpiTextBox textBox)
        {
            return true;
        }

        internal void ButtonClick(string epiBinding)
        {
            OnButtonClick(epiBinding);
        }

        protected virtual void OnButtonClick(string EpiBinding) { }

        protected virtual bool adapterUpdate() { return true; }
        protected virtual bool adapterGetNew() { return false; }
        protected virtual bool adapterGetByID(string id) { return false; }
        protected virtual bool adapterDelete(DataRow row) { return false; }
        protected virtual void adapterGetRows(SearchOptions options, ref bool morePages) { }
        protected virtual void adapterInvokeSearch(SearchOptions options) { }
        protected virtual void adapterClearDataSets() { }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing) { }
    }

    public class EpiMultiViewTransaction : EpiTransaction
    {
        public EpiMultiViewTransaction(object sender) : base(sender) { }
    }
}
