/*
 * Drives the customs handbook entry form through three linked data views: handbook headers, their
 * detail lines, and material lines that live in a separate adapter dataset. TransactionLoad
 * connects the adapter, binds the views, makes detail a child of header by HandbookCode and
 * material lines a child of detail by code and line, and hooks the event handlers that Dispose
 * later unhooks. Saving goes through adapterUpdate, which may make a second adapter call after
 * asking the user, while buttons route through OnButtonClick to the handbook search, the
 * finished-goods search and material-line retrieval. The material-line dataset is cleared on save,
 * refresh and lookup-bar loads, so it holds only lines fetched on request for the handbook in
 * view.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using Epicor.Utilities;

namespace Erp.UI.App.CNCustomsHandbookEntry
{
    public partial class Transaction : EpiMultiViewTransaction
    {
        /// <summary>
        /// Created in TransactionLoad; every override and handler below calls it, so none of them
        /// can run before TransactionLoad.
        /// </summary>
        Erp.Adapters.CNCustomsHandbookAdapter adapter;
        /// <summary>
        /// Toolbar tools collection assigned from outside this class; while it is null,
        /// SetMenuItemsState does nothing.
        /// </summary>
        internal Infragistics.Win.UltraWinToolbars.RootToolsCollection tc { get; set; }

        /// <summary>
        /// The header view becomes MainDataView; the detail and material views are filtered
        /// children of it.
        /// </summary>
        public Ice.Lib.Framework.EpiDataView HandbookHeaderView = new Ice.Lib.Framework.EpiDataView(true, "NewHeader", "New");
        EpiDataView HandbookDetailView = new EpiDataView(true, "NewLine", "New");
        /// <summary>
        /// Bound to CNCustomsHandbookMtlDataSet rather than CNCustomsHandbookData, so clearing
        /// material lines never touches header or detail rows.
        /// </summary>
        EpiDataView HandbookMtlLineView = new EpiDataView();

        public Transaction(object Sender)
            : base(Sender)
        {
        }

        public override void TransactionLoad()
        {
            // Create database adapter accessor
            adapter = new Erp.Adapters.CNCustomsHandbookAdapter(this);
            // The connection is made before the adapter's tables are bound to views below.
            adapter.BOConnect();

            //KeyField is needed to be passed to Epic dock manager, which is used in Lookup Bar
            KeyFieldName = "HandbookCode";

            // Configure links between adapter and dataviews
            MainDataView = HandbookHeaderView;
            loadEpiDataView(HandbookHeaderView, "HandbookHeader", adapter.CNCustomsHandbookData.CNCustomsHandbookHeader, true);
            loadEpiDataView(HandbookDetailView, "HandbookDetail", adapter.CNCustomsHandbookData.CNCustomsHandbookDetail, true);
            // Material lines come from their own dataset, which is why they are filtered by parent
            // view and AdditionalFilter rather than by a relation in the handbook dataset.
            loadEpiDataView(HandbookMtlLineView, "HandbookMtlLine", adapter.CNCustomsHandbookMtlDataSet.CNCustomsHandbookMtlLine, true);            

            // The detail sort on HandbookLine is what lets CNCustomsHandbookDetail_ColumnChanging
            // call dataView.Find with a line number; changing this sort breaks that lookup.
            HandbookDetailView.dataView.Sort = "HandbookLine";
            HandbookMtlLineView.dataView.Sort = "HandbookLine";

            HandbookDetailView.SetParentView(HandbookHeaderView, "HandbookCode", "HandbookCode");
            // The two-column key ties each material line to one detail line, so the material grid
            // follows the current detail row.
            HandbookMtlLineView.SetParentView(HandbookDetailView, new[] { "HandbookCode", "HandbookLine" }, new[] { "HandbookCode", "HandbookLine" });

            ViewChangeAsRowChange = false;
            // Switching between views first saves pending edits through
            // Transaction_EpiViewChanging.
            EpiViewChanging += new EpiViewChanging(Transaction_EpiViewChanging);
            HandbookHeaderView.EpiViewNotification += new EpiViewNotification(Head_EpiViewNotification);

            // Row rules are added after the views are bound because each rule refers to a view by
            // its ViewName.
            setupRowRules();
            // Edits to the finished-goods columns of detail rows are caught here and passed to the
            // adapter.
            adapter.CNCustomsHandbookData.CNCustomsHandbookDetail.ColumnChanging += new DataColumnChangeEventHandler(CNCustomsHandbookDetail_ColumnChanging);
        }

        /// <summary>
        /// Marks the current event as an update before a view change, then saves; when Update
        /// returns false the handler throws UIException instead of letting the change go ahead
        /// without a save.
        /// </summary>
        private void Transaction_EpiViewChanging(Ice.Lib.Framework.EpiViewChangingArgs args)
        {
            //Update before view changing in the underneath layer will cause exception.
            SetCurrentEvent(TransactionEvent.UpdateBeforeViewChanging);
            if (!Update())
                throw new UIException();
        }

        /// <summary>
        /// Enables or disables toolbar tools by name; null or empty names, names missing from tc
        /// and null tools are skipped, so a missing tool raises no error.
        /// </summary>
        private void SetMenuItemsState(bool state, params string[] itemNames)
        {
            if (tc == null)
                return;
            foreach (string name in itemNames)
            {
                if (String.IsNullOrEmpty(name) || !tc.Exists(name))
                    continue;
                var tool = tc[name];
                if (tool == null)
                    continue;
                tool.SharedProps.Enabled = state;
            }
        }

        /// <summary>
        /// Runs on every header view notification and keeps the material-line filter and the
        /// new-line tool in step with whether a header row exists.
        /// </summary>
        private void Head_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            if (HandbookHeaderView.HasRow)
            {
                // Single quotes in the code are doubled for the filter expression; a code A'1
                // gives HandbookCode='A''1'.
                HandbookMtlLineView.AdditionalFilter = "HandbookCode='" + KeyField.Replace("'", "''") + "'";
                // New detail lines take their HandbookCode from the current header row in
                // GetNewHandbookDetail, so the tool is enabled only while a header exists.
                SetMenuItemsState(true, "EpiAddNewnewLine");
            }
            else
            {
                HandbookMtlLineView.AdditionalFilter = "HandbookCode=''";
                SetMenuItemsState(false, "EpiAddNewnewLine");
            }
        }

        /// <summary>
        /// When GroupID, PartNum, RevisionNum or AltMethod changes on a detail row, only that one
        /// value is passed to ChangeFinishedGoods, in its own argument position, with the other
        /// three empty; changing PartNum to X calls ChangeFinishedGoods("", "X", "", ""). When the
        /// adapter returns true, the detail view is re-initialized at that row's position.
        /// </summary>
        private void CNCustomsHandbookDetail_ColumnChanging(object sender, DataColumnChangeEventArgs e)
        {
            e.Row.EndEdit();
            // The line number is read before the adapter call so the row can be found again in the
            // sorted detail view afterwards.
            int lineNum = e.Row.Field<int>("HandbookLine");
            string groupID = string.Empty;
            string partNum = string.Empty;
            string revNum = string.Empty;
            string altMethod = string.Empty;
            bool hasValueChanged = false;
            // Upper-casing makes the column-name match case-insensitive.
            switch (e.Column.ColumnName.ToUpperInvariant())
            {
                case "GROUPID":
                    groupID = e.ProposedValue.ToString();
                    hasValueChanged = true;
                    break;
                case "PARTNUM":
                    partNum = e.ProposedValue.ToString();
                    hasValueChanged = true;
                    break;
                case "REVISIONNUM":
                    revNum = e.ProposedValue.ToString();
                    hasValueChanged = true;
                    break;
                case "ALTMETHOD":
                    altMethod = e.ProposedValue.ToString();
                    hasValueChanged = true;
                    break;
                default:
                    break;
            }

            // Short-circuit evaluation means the adapter is called only for the four
            // finished-goods columns.
            if (hasValueChanged && adapter.ChangeFinishedGoods(groupID, partNum, revNum, altMethod))
            {
                // Find searches the HandbookLine sort key set in TransactionLoad and returns the
                // row's index in the view, or -1 when no row has that line.
                int pos = HandbookDetailView.dataView.Find(lineNum);
                HandbookDetailView.Notify(new EpiNotifyArgs(this, pos, EpiTransaction.NotifyType.Initialize));
            }
        }

        /// <summary>
        /// Adds four rules; rules whose condition compares the constant true with true hold for
        /// every row of their view.
        /// </summary>
        private void setupRowRules()
        {
            //Row action#1. No row can be updated
            RowRule r = new RowRule(true, RuleCondition.Equals, true);
            // Every material line is read-only on the form.
            r.AddAction(Ice.Lib.ExtendedProps.RuleAction.DisableRow(this, HandbookMtlLineView.ViewName));
            HandbookMtlLineView.AddRowRule(r);

            //Row action#2. When row is not closed, CloseDate column will be disabled
            r = new RowRule("HandbookHeader.Closed", RuleCondition.Equals, false);
            r.AddAction(Ice.Lib.ExtendedProps.RuleAction.DisableColumns(this, HandbookHeaderView.ViewName, new[] { "CloseDate" }));
            HandbookHeaderView.AddRowRule(r);
            
            // Key and finished-goods columns are disabled on every detail row; the finished-goods
            // values are written only by code in InvokeECORevToSearch.
            r = new RowRule(true, RuleCondition.Equals, true);
            r.AddAction(Ice.Lib.ExtendedProps.RuleAction.DisableColumns(this, HandbookDetailView.ViewName, 
                new[] {"GroupID", "PartNum", "RevisionNum", "AltMethod", 
                    "HandbookCode", "HandbookLine"}));
            HandbookDetailView.AddRowRule(r);

            // The RetrieveMtlLines button is shown and enabled when the detail row's RowMod is
            // "A".
            r = new RowRule("RowMod", RuleCondition.Equals, "A");
            r.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "HandbookDetail.RetrieveMtlLines", SettingStyle.VisibleAndEnabled));
            HandbookDetailView.AddRowRule(r);
        }

        /// <summary>
        /// Takes one of two save paths. When the handbook dataset has changes,
        /// UpdateCustomsHandbook(true) runs; if it succeeds and returns a non-empty updateDate or a
        /// non-zero revisionNum, the user is asked, and Yes repeats the call with false, whose
        /// result is then returned, while No keeps the first call's result. Otherwise a plain
        /// adapter.Update runs and, on success, the whole material dataset is cleared.
        /// </summary>
        protected override bool adapterUpdate()
        {
            // The detail table's DataSet is the same one that holds the header table, so header
            // edits also select this path; material-line changes are not part of this check.
            if (HandbookDetailView.dataView.Table.DataSet.HasChanges())
            {
                string updateDate;
                int revisionNum;

                //All update except for delete revision
                bool result = adapter.UpdateCustomsHandbook(true, out updateDate, out revisionNum);

                //Update revision
                if (result && (!string.IsNullOrEmpty(updateDate) || revisionNum != 0))
                {
                    // Both out values from the first call are formatted into the prompt text.
                    if (EpiMessageBox.Show(string.Format(EpiString.GetString("RevisionIsAlreadyUsed"), updateDate, revisionNum),
                        EpiString.GetString("Information"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) == DialogResult.Yes)
                    {
                        result = adapter.UpdateCustomsHandbook(false, out updateDate, out revisionNum);
                    }
                }
                // The current line's material rows are removed and all views notified whether or
                // not the save succeeded.
                ClearMtlLines();
                NotifyAll();
                return result;
            }
            else
            {
                // Reached only when the handbook dataset has no pending changes.
                if (adapter.Update())
                {
                    adapter.CNCustomsHandbookMtlDataSet.Clear();
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Removes the material rows whose code and line match the current detail row. The loop
        /// runs backwards so that RemoveAt does not shift rows not yet visited, and rows are taken
        /// out of the table outright instead of being marked deleted.
        /// </summary>
        private void ClearMtlLines()
        {
            DataRow currentLine = HandbookDetailView.CurrentDataRow;
            if (currentLine != null)
            {
                // A negative Row means the detail view has no current position, so nothing is
                // removed.
                if (HandbookDetailView.Row < 0)
                    return;
                var rows = HandbookMtlLineView.dataView.Table.Rows;
                for (int i = rows.Count - 1; i >= 0; i--)
                {
                    if (rows[i].Field<string>("HandbookCode").KeyEquals(
                            currentLine.Field<string>("HandbookCode")) &&
                        rows[i].Field<int>("HandbookLine") ==
                        currentLine.Field<int>("HandbookLine"))
                        rows.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// Material lines are cleared before the base refresh so lines fetched for the earlier data
        /// do not remain.
        /// </summary>
        public override void Refresh()
        {
            adapter.CNCustomsHandbookMtlDataSet.Clear();
            base.Refresh();
        }

        protected override bool adapterGetByID(string id)
        {
            return adapter.GetByID(id);
        }

        protected override bool adapterGetNew()
        {
            return adapter.GetNewCNCustomsHandbookHeader();
        }

        /// <summary>
        /// Saves pending changes and asks for confirmation before clearing the adapter data; if
        /// either step refuses, nothing is cleared and false is returned.
        /// </summary>
        public override bool GetNew()
        {
            if (!Update())
                return false;
            if (!ConfirmAddNew(false))
                return false;   

            adapter.ClearData();
            return base.GetNew();
        }

        /// <summary>
        /// Bindings not listed below are ignored.
        /// </summary>
        protected override void OnButtonClick(string EpiBinding)
        {
            // Check the current Bindings/Button and execute event
            switch (EpiBinding)
            {
                case "HandbookHeader.HandbookCodeSearch":
                    // The handbook code search allows one selection and returns a rows dataset.
                    Ice.Lib.Searches.SearchOptions opts = new Ice.Lib.Searches.SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog)
                                                              {
                                                                  SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect,
                                                                  DataSetMode =
                                                                      Ice.Lib.Searches.DataSetMode.RowsDataSet
                                                              };
                    InvokeSearch(opts);
                    break;

                case "HandbookDetail.FinishedGoods":
                    InvokeECORevToSearch();
                    break;

                case "HandbookDetail.RetrieveMtlLines":
                    RetrieveMtlLines();
                    break;
            }
        }

        /// <summary>
        /// Needs a current detail row and a successful save before the adapter fetches material
        /// lines for that row's HandbookCode and HandbookLine; otherwise it returns with nothing
        /// fetched.
        /// </summary>
        private void RetrieveMtlLines()
        {
            if (HandbookDetailView.CurrentDataRow == null)
                return;
            if (!Update())
                return;

            adapter.RetrieveMtlLines(HandbookDetailView.CurrentDataRow.Field<string>("HandbookCode"),
                HandbookDetailView.CurrentDataRow.Field<int>("HandbookLine"));
        }

        /// <summary>
        /// Opens a finished-goods search over ECORev through
        /// EngWorkBenchAdapter.GetRowsWithCustomsBOM, limited by the Approved and CheckedOut filter
        /// and given the current handbook code as a custom argument. On OK with a result, the first
        /// row's GroupID, PartNum, RevisionNum and AltMethod are copied into the current detail row
        /// inside TranBeginEdit and TranEndEdit.
        /// </summary>
        private void InvokeECORevToSearch()
        {
            using (PushDisposableStatusText(EpiString.GetString("retrievingData"), true))
            {
                DataSet searchDs = null;
                bool foundRow = false;
                using (Ice.Lib.Searches.BasicSearchForm searchView = new Ice.Lib.Searches.BasicSearchForm())
                {
                    string tableName = "ECORev";
                    searchView.Text = EpiString.GetString("FinshedGoodsSearch");

                    // Starting at -1 with a pre-increment gives the five columns positions 0 to 4.
                    int index = -1;
                    searchView.SetEpiSearchColumn(new Ice.Lib.Searches.EpiSearchColumn("PartNum", EpiString.GetString("PartNum"), -1, ++index));
                    searchView.SetEpiSearchColumn(new Ice.Lib.Searches.EpiSearchColumn("RevisionNum", EpiString.GetString("RevisionNum"), -1, ++index));
                    searchView.SetEpiSearchColumn(new Ice.Lib.Searches.EpiSearchColumn("RevDescription", EpiString.GetString("RevDescription"), -1, ++index));
                    searchView.SetEpiSearchColumn(new Ice.Lib.Searches.EpiSearchColumn("EffectiveDate", EpiString.GetString("EffectiveDate"), -1, ++index));
                    searchView.SetEpiSearchColumn(new Ice.Lib.Searches.EpiSearchColumn("CNCustomsItemNum", EpiString.GetString("CNCustomsItemNum"), -1,  ++index), true);

                    // Set search filter for performance. We only want to search released revisions,
                    //  but do not want to search through entire table.
                    Hashtable searchProps = new Hashtable();
                    searchProps.Add(tableName, "Approved = 1 AND CheckedOut = 1");

                    var opts = Ice.Lib.Searches.SearchOptions.CreateSubtableSearch(tableName, "PartNum", searchProps);
                    opts.DataSetMode = Ice.Lib.Searches.DataSetMode.ListDataSet;
                    opts.SelectMode = Ice.Lib.Searches.SelectMode.SingleSelect;
                    // The current handbook code reaches the search method as the custom argument
                    // "cnHandbookCode".
                    opts.CustomArgs.Add("cnHandbookCode", KeyField);

                    using (Erp.Adapters.EngWorkBenchAdapter sa = new Erp.Adapters.EngWorkBenchAdapter(this))
                    {
                        sa.SearchForm = searchView;
                        opts.SearchMethod =
                            new Ice.Lib.Searches.AlternateSearchMethod(sa.GetRowsWithCustomsBOM);
                        opts.SetQuickSearchEnabledAlternateSearchMethod(opts.SearchMethod);
                        sa.ClearData();
                        // foundRow stays false when the dialog is cancelled or returns no rows,
                        // and the detail row is then left unchanged.
                        if (sa.InvokeSearch(opts) == DialogResult.OK)
                        {
                            searchDs = sa.GetCurrentDataSet(Ice.Lib.Searches.DataSetMode.ListDataSet);
                            foundRow = searchDs.Tables[tableName].Rows.Count > 0;
                        }
                    }
                    if (foundRow)
                    {
                        TranBeginEdit();
                        try
                        {
                            // Single-select mode means only the first returned row is used.
                            DataRow revisionRow = searchDs.Tables[tableName].Rows[0];
                            // Each of these four writes raises the detail table's ColumnChanging
                            // event, so ChangeFinishedGoods is called once per field, with that
                            // one field's value.
                            HandbookDetailView.dataView[HandbookDetailView.Row]["GroupID"] = revisionRow["GroupID"];
                            HandbookDetailView.dataView[HandbookDetailView.Row]["PartNum"] = revisionRow["PartNum"];
                            HandbookDetailView.dataView[HandbookDetailView.Row]["RevisionNum"] = revisionRow["RevisionNum"];
                            HandbookDetailView.dataView[HandbookDetailView.Row]["AltMethod"] = revisionRow["AltMethod"];
                        }
                        finally
                        {
                            // The finally block makes sure TranEndEdit runs even when one of the
                            // writes throws.
                            TranEndEdit(HandbookDetailView.dataView[HandbookDetailView.Row]);
                        }
                    }
                }
            }
        }

        protected override void adapterGetRows(Ice.Lib.Searches.SearchOptions o, ref bool morePages)
        {
            adapter.GetRows(o, ref morePages);
        }

        protected override bool adapterDelete(System.Data.DataRow dr)
        {
            
            return adapter.Delete(dr);
        }

        /// <summary>
        /// The result is kept in SearchResult; on OK every header returned by the search is
        /// reloaded in full.
        /// </summary>
        protected override void adapterInvokeSearch(Ice.Lib.Searches.SearchOptions o)
        {
            SearchResult = adapter.InvokeSearch(o);
            if (SearchResult == DialogResult.OK)
                RetrieveHandbook();
        }

        /// <summary>
        /// Calls GetByID with each header row's code, wrapping each call in TranBeginEdit and
        /// TranEndEdit, then notifies all views once after the loop.
        /// </summary>
        private void RetrieveHandbook()
        {
            for (int i = 0; i < HandbookHeaderView.dataView.Count; i++)
            {
                DataRowView dr = HandbookHeaderView.dataView[i];
                TranBeginEdit();
                try
                {
                    adapter.GetByID(dr["HandbookCode"].ToString());
                }
                finally
                {
                    TranEndEdit(dr);
                }
            }
            NotifyAll();
        }
 
        /// <summary>
        /// Loads the handbook whose code was entered in the lookup bar. When it does not exist,
        /// the user may either clear the entry or start a new handbook with that code.
        /// <param name="tb">EpiTextBox control</param>
        /// </summary>
        /// <returns>Always true</returns>
        public override bool ValidateKeyField(EpiTextBox tb)
        {
            // Acts only for the lookup-bar key control when it holds a non-empty code that differs
            // from the loaded KeyField and the header is not a new row; in every other case
            // nothing happens.
            if (tb == KeyControl && !string.IsNullOrEmpty(tb.Text) && !KeyField.KeyEquals(tb.Text) && !isNewRow(HandbookHeaderView))
            {
                SetCurrentEvent(TransactionEvent.ValidateOnLookupBar);
                bool success;
                try
                {
                    // After a load, the material dataset is cleared and the header view is
                    // re-initialized at its last row.
                    success = adapter.GetByID(tb.Text);
                    adapter.CNCustomsHandbookMtlDataSet.Clear();
                    HandbookHeaderView.Notify(new EpiNotifyArgs(this, HandbookHeaderView.dataView.Count - 1, Ice.Lib.Framework.EpiTransaction.NotifyType.Initialize));
                }
                catch
                {
                    //if handbook code does not exist, ignore.
                    success = false;
                }

                // An exception from GetByID is treated the same as a failed load, so both lead to
                // this prompt.
                if (!success)
                {
                    // No clears the data and the text box; Yes clears the data, creates a new
                    // header and puts the typed code back into the text box.
                    DialogResult result = EpiMessageBox.Show(EpiString.GetString("HandbookDoesNotExist"), EpiString.GetString("Information"), MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                    if (result == DialogResult.No)
                    {                        
                        adapter.ClearData();
                        tb.Text = string.Empty;
                        NotifyAll();
                    }
                    else if (result == DialogResult.Yes)
                    {
                        //Add a new one
                        string id = tb.Text;
                        adapter.ClearData();
                        this.LastView = HandbookHeaderView;
                        adapter.GetNewCNCustomsHandbookHeader();
                        HandbookHeaderView.Notify(new EpiNotifyArgs(this, HandbookHeaderView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
                        tb.Text = id;
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Saves and confirms first, then adds a detail line keyed to the current header row's
        /// KeyFieldName value, so the header view must have a current row. An adapter error is
        /// shown in ExceptionBox, after which the AddRow notification still runs and true is still
        /// returned.
        /// </summary>
        public bool GetNewHandbookDetail()
        {
            if (!Update())
                return false;

            if (!ConfirmAddNew(false))
                return false;     
       
            using (PushDisposableStatusText(EpiString.GetString("getNew"), true))
            {
                try
                {
                    // Call GetNew with keyField information
                    adapter.GetNewCNCustomsHandbookDetail(HandbookHeaderView.dataView[HandbookHeaderView.Row][KeyFieldName].ToString());
                    OnDataChanged(); // Event to update other forms
                }
                catch (Exception e)
                {
                    ExceptionBox.Show(e, EpiString.GetString("getNewError"));

                }
                HandbookDetailView.Notify(new EpiNotifyArgs(this, HandbookDetailView.dataView.Count - 1, EpiTransaction.NotifyType.AddRow));
            }
            return true;
        }

        /// <summary>
        /// Clears both the loaded data and the search list held by the adapter.
        /// </summary>
        protected override void adapterClearDataSets()
        {
            adapter.ClearData();
            adapter.ClearList();
        }

        /// <summary>
        /// Unhooks the three handlers hooked in TransactionLoad, then disposes the views and the
        /// adapter. New delegate instances work for removal because delegates compare equal by
        /// target and method. Any exception produces a message with the panel name, and
        /// base.Dispose still runs afterwards.
        /// </summary>
        public override void Dispose(bool disposing)
        {
            if (disposing)
            {
                try
                {
                    //EpiViewChanging
                    EpiViewChanging -= new EpiViewChanging(Transaction_EpiViewChanging);
                    //View EpiViewNotification.
                    HandbookHeaderView.EpiViewNotification -= new EpiViewNotification(Head_EpiViewNotification);
                    //Detail grid ColumnChanging
                    adapter.CNCustomsHandbookData.CNCustomsHandbookDetail.ColumnChanging -= new DataColumnChangeEventHandler(CNCustomsHandbookDetail_ColumnChanging);
                    //Dispose views maintained by transaction.
                    HandbookHeaderView.Dispose();
                    HandbookDetailView.Dispose();
                    HandbookMtlLineView.Dispose();
                    //Dispose the adapter maintained by transaction.
                    adapter.Dispose();
                }
                catch
                {
                    EpiMessageBox.Show(EpiString.GetString("EventDeregError") + base.Name);
                }
            }
            base.Dispose(disposing);
        }
    } //Transaction
}
