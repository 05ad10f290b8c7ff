// Stand-in for the client framework's adapter base (Ice.Lib.Framework): the search dialog over
// an adapter's candidate rows, and the chosen rows handed on by the options' DataSetMode.
using System;
using System.Data;
using System.Windows.Forms;
using Ice.Lib.Searches;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseAdapter : IDisposable
    {
        DataSet listDataSet;

        /// <summary>The first adapter made for a transaction is its primary adapter.</summary>
        protected EpiBaseAdapter(object sender)
        {
            if (sender is EpiTransaction transaction && transaction.PrimaryAdapter == null)
                transaction.PrimaryAdapter = this;
        }

        /// <summary>The dialog to search with; a plain one when none is set.</summary>
        public BasicSearchForm SearchForm { get; set; }

        public string PrimarySearchForm => GetType().Name.Replace("Adapter", "Search");

        /// <summary>The adapter's own candidate rows.</summary>
        protected abstract DataTable SearchRows(SearchOptions options);

        /// <summary>Puts the chosen rows into the adapter's dataset.</summary>
        protected virtual void TakeRows(DataRow[] rows, DataSetMode mode) { }

        /// <summary>Shows the candidate rows and hands the chosen ones on; OK or Cancel.</summary>
        public DialogResult InvokeSearch(SearchOptions options)
        {
            DataTable candidates = options.SearchMethod != null ? options.SearchMethod(options).Tables[0] : SearchRows(options);
            BasicSearchForm form = SearchForm ?? new BasicSearchForm();
            try
            {
                DataRow[] chosen = form.Choose(candidates, options.SelectMode);
                if (chosen == null)
                    return DialogResult.Cancel;
                if (options.DataSetMode == DataSetMode.ListDataSet)
                {
                    DataTable list = candidates.Clone();
                    foreach (DataRow row in chosen)
                        list.ImportRow(row);
                    listDataSet = new DataSet();
                    listDataSet.Tables.Add(list);
                }
                else
                    TakeRows(chosen, options.DataSetMode);
                return DialogResult.OK;
            }
            finally
            {
                if (form != SearchForm)
                    form.Dispose();
            }
        }

        public DataSet GetCurrentDataSet(DataSetMode mode)
        {
            return listDataSet;
        }

        public virtual void ClearData() { }

        public void ClearList()
        {
            listDataSet = null;
        }

        public virtual void Dispose() { }
    }
}
