// Stand-in for the client framework's data view (Ice.Lib.Framework): a DataView of one table with
// a current row, a parent view and row rules.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using Ice.Lib.ExtendedProps;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Row = row;
            NotifyType = notifyType;
        }

        public int Row { get; }
        public EpiTransaction.NotifyType NotifyType { get; }
    }

    public class EpiDataView : IDisposable
    {
        EpiDataView parentView;
        string[] parentColumns, childColumns;
        string additionalFilter;
        internal readonly List<EpiDataView> Children = new List<EpiDataView>();
        internal readonly List<RowRule> Rules = new List<RowRule>();
        internal EpiTransaction Transaction;
        internal readonly string NewKey, NewCaption;

        public EpiDataView() { }

        /// <summary>A view whose rows the user adds from the New menu, under the tool newKey.</summary>
        public EpiDataView(bool addNew, string newKey, string caption)
        {
            if (addNew)
            {
                NewKey = newKey;
                NewCaption = caption;
            }
        }

        public DataView dataView { get; internal set; }
        public string ViewName { get; internal set; }
        public int Row { get; private set; } = -1;
        public bool HasRow => dataView != null && Row >= 0 && Row < dataView.Count;
        public DataRow CurrentDataRow => HasRow ? dataView[Row].Row : null;

        public string AdditionalFilter
        {
            get { return additionalFilter; }
            set { additionalFilter = value; ApplyFilter(); }
        }

        public event EpiViewNotification EpiViewNotification;

        /// <summary>Raised after a notification, for the bound controls.</summary>
        internal event Action<EpiDataView> Notified;

        /// <summary>
        /// Moves the current row to args.Row (-1 when there is no such row), then tells the
        /// handlers, the bound controls and the child views.
        /// </summary>
        public void Notify(EpiNotifyArgs args)
        {
            Row = args.Row >= 0 && args.Row < dataView.Count ? args.Row : -1;
            if (Transaction != null)
            {
                Transaction.NotifyDepth++;
                // The user works on the row just added, so its view becomes the last view.
                if (args.NotifyType == EpiTransaction.NotifyType.AddRow)
                    Transaction.lastView = this;
            }
            try
            {
                EpiViewNotification?.Invoke(this, args);
                Notified?.Invoke(this);
                foreach (EpiDataView child in Children)
                {
                    DataRow current = child.CurrentDataRow;
                    child.ApplyFilter();
                    child.Notify(new EpiNotifyArgs(this, child.IndexOf(current), EpiTransaction.NotifyType.Initialize));
                }
            }
            finally
            {
                if (Transaction != null)
                    Transaction.NotifyDepth--;
            }
        }

        /// <summary>The index of the row in the view; else the first row, or -1 when there is none.</summary>
        internal int IndexOf(DataRow row)
        {
            for (int i = 0; i < dataView.Count; i++)
                if (dataView[i].Row == row)
                    return i;
            return dataView.Count > 0 ? 0 : -1;
        }

        public void SetParentView(EpiDataView parent, string parentColumn, string childColumn)
        {
            SetParentView(parent, new[] { parentColumn }, new[] { childColumn });
        }

        /// <summary>Shows only the rows whose columns equal the parent's current row.</summary>
        public void SetParentView(EpiDataView parent, string[] parentColumns, string[] childColumns)
        {
            parentView = parent;
            this.parentColumns = parentColumns;
            this.childColumns = childColumns;
            parent.Children.Add(this);
            ApplyFilter();
        }

        internal EpiDataView ParentView => parentView;

        /// <summary>The filter that picks the child rows of a parent row.</summary>
        internal string ChildFilter(DataRow parentRow)
        {
            if (parentRow == null)
                return "false";
            return string.Join(" AND ", childColumns.Select((c, i) => c + " = " + Literal(parentRow[parentColumns[i]])));
        }

        internal void ApplyFilter()
        {
            if (dataView == null)
                return;
            var parts = new List<string>();
            if (parentView != null)
                parts.Add(ChildFilter(parentView.CurrentDataRow));
            if (!string.IsNullOrEmpty(additionalFilter))
                parts.Add("(" + additionalFilter + ")");
            string filter = string.Join(" AND ", parts);
            if (dataView.RowFilter != filter)
                dataView.RowFilter = filter;
        }

        static string Literal(object value)
        {
            if (value is string text)
                return "'" + text.Replace("'", "''") + "'";
            return value == DBNull.Value ? "NULL" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }

        public void AddRowRule(RowRule rule)
        {
            Rules.Add(rule);
        }

        public void Dispose()
        {
            dataView?.Dispose();
        }
    }
}
