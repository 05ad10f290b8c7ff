// Stand-in for the application server's handbook adapter (Erp.Adapters): it does the server's
// work in-process against the store (HandbookStore) and the reference data.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Epicor.Utilities;
using Erp.Adapters.CNCustomsHandbook;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class CNCustomsHandbookAdapter : EpiBaseAdapter
    {
        HandbookStore store;
        DataRow changingLine;

        /// <summary>Keeps the line whose column is changing, the line that ChangeFinishedGoods fills.</summary>
        public CNCustomsHandbookAdapter(object sender) : base(sender)
        {
            Detail.ColumnChanging += (s, e) => changingLine = e.Row;
        }

        public CNCustomsHandbookDataSet CNCustomsHandbookData { get; } = new CNCustomsHandbookDataSet();
        public CNCustomsHandbookMtlDataSet CNCustomsHandbookMtlDataSet { get; } = new CNCustomsHandbookMtlDataSet();

        DataTable Header => CNCustomsHandbookData.CNCustomsHandbookHeader;
        DataTable Detail => CNCustomsHandbookData.CNCustomsHandbookDetail;
        DataTable Mtl => CNCustomsHandbookMtlDataSet.CNCustomsHandbookMtlLine;

        /// <summary>
        /// This stub only opens the in-process store and always returns true, without reaching any
        /// server, so it cannot fail the way a connection to the application server can.
        /// </summary>
        public bool BOConnect()
        {
            store = new HandbookStore();
            return true;
        }

        public bool GetNewCNCustomsHandbookHeader()
        {
            DataRow row = Header.NewRow();
            row["Company"] = ReferenceData.Company;
            row["StartDate"] = DateTime.Today;
            row["CurrencyCode"] = ReferenceData.BaseCurrency;
            row["SysRowID"] = Guid.NewGuid();
            row["RowMod"] = "A";
            Header.Rows.Add(row);
            return true;
        }

        /// <summary>Adds a line numbered one above the handbook's highest, loaded or stored.</summary>
        public bool GetNewCNCustomsHandbookDetail(string handbookCode)
        {
            int last = HandbookStore.Of(Detail, handbookCode).Concat(HandbookStore.Of(store.Lines, handbookCode))
                .Select(r => (int)r["HandbookLine"]).DefaultIfEmpty(0).Max();
            DataRow row = Detail.NewRow();
            row["Company"] = ReferenceData.Company;
            row["HandbookCode"] = handbookCode;
            row["HandbookLine"] = last + 1;
            row["SysRowID"] = Guid.NewGuid();
            row["RowMod"] = "A";
            Detail.Rows.Add(row);
            return true;
        }

        /// <summary>Loads the stored handbook and its lines as unchanged rows; rows already loaded are kept,
        /// and the handbook's header becomes the last row.</summary>
        public bool GetByID(string handbookCode)
        {
            DataRow header = store.Header(handbookCode);
            if (header == null)
                throw new ApplicationException("Handbook " + handbookCode + " does not exist.");
            foreach (DataRow loaded in HandbookStore.Of(Header, handbookCode))
            {
                Header.ImportRow(loaded);
                Header.Rows.Remove(loaded);
            }
            Merge(Header, new[] { header }, "HandbookCode");
            Merge(Detail, HandbookStore.Of(store.Lines, handbookCode), "HandbookCode", "HandbookLine");
            return true;
        }

        static void Merge(DataTable target, IEnumerable<DataRow> rows, params string[] keys)
        {
            foreach (DataRow row in rows)
                if (!target.Rows.Cast<DataRow>().Any(r => r.RowState != DataRowState.Deleted && keys.All(k => r[k].ToString().KeyEquals(row[k].ToString()))))
                {
                    target.ImportRow(row);
                    target.Rows[target.Rows.Count - 1].AcceptChanges();
                }
        }

        DataTable StoredHeaders(SearchOptions options)
        {
            return new DataView(store.Headers, options.WhereClause(Header.TableName), "HandbookCode", DataViewRowState.CurrentRows).ToTable();
        }

        public void GetRows(SearchOptions options, ref bool morePages)
        {
            Merge(Header, StoredHeaders(options).Rows.Cast<DataRow>(), "HandbookCode");
            morePages = false;
        }

        protected override DataTable SearchRows(SearchOptions options) => StoredHeaders(options);

        /// <summary>Puts the chosen handbooks in the dataset with their lines: GetByID moves a loaded
        /// header last, so a caller that walks the headers calling it passes some by.</summary>
        protected override void TakeRows(DataRow[] rows, DataSetMode mode)
        {
            if (mode == DataSetMode.RowsDataSet)
                ClearData();
            Merge(Header, rows, "HandbookCode");
            foreach (DataRow row in rows)
                Merge(Detail, HandbookStore.Of(store.Lines, (string)row["HandbookCode"]), "HandbookCode", "HandbookLine");
        }

        public bool Update()
        {
            Save();
            return true;
        }

        /// <summary>Saves every change of both datasets; an added handbook needs a new code.</summary>
        void Save()
        {
            foreach (DataRow row in Header.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added))
            {
                string code = (string)row["HandbookCode"];
                if (code.Trim().Length == 0)
                    throw new ApplicationException("Enter a handbook code.");
                if (store.Header(code) != null)
                    throw new ApplicationException("Handbook " + code + " already exists.");
            }
            foreach (DataRow row in Header.Rows)
                if (row.RowState != DataRowState.Unchanged)
                    Put(store.Headers, row, "HandbookCode");
            foreach (DataRow row in Detail.Rows)
                if (row.RowState != DataRowState.Unchanged)
                    Put(store.Lines, row, "HandbookCode", "HandbookLine");
            // The added material lines of a line become its next material revision.
            foreach (var lineRows in Mtl.Rows.Cast<DataRow>().Where(r => r.RowState == DataRowState.Added)
                .GroupBy(r => Tuple.Create((string)r["HandbookCode"], (int)r["HandbookLine"])))
            {
                string code = lineRows.Key.Item1;
                int line = lineRows.Key.Item2;
                int revision = 1 + ((int?)store.LatestRevision(code, line)?["MtlRevisionNum"] ?? 0);
                DataRow goods = store.Line(code, line);
                store.Revisions.Rows.Add(code, line, revision, DateTime.Today, goods?["GroupID"], goods?["PartNum"], goods?["RevisionNum"], goods?["AltMethod"]);
                foreach (DataRow row in lineRows)
                {
                    store.MtlLines.ImportRow(row);
                    DataRow stored = store.MtlLines.Rows[store.MtlLines.Rows.Count - 1];
                    stored["MtlRevisionNum"] = revision;
                    stored["RowMod"] = string.Empty;
                }
            }
            foreach (DataTable table in new[] { Header, Detail, Mtl })
                foreach (DataRow row in table.Rows)
                    if ((string)row["RowMod"] != string.Empty)
                        row["RowMod"] = string.Empty;
            CNCustomsHandbookData.AcceptChanges();
            CNCustomsHandbookMtlDataSet.AcceptChanges();
            store.Save();
        }

        /// <summary>Puts the row in the store in place of the stored row with the same key.</summary>
        static void Put(DataTable storeTable, DataRow row, params string[] keys)
        {
            DataRowVersion version = row.RowState == DataRowState.Modified ? DataRowVersion.Original : DataRowVersion.Current;
            foreach (DataRow old in storeTable.Rows.Cast<DataRow>().Where(r => keys.All(k => r[k].ToString().KeyEquals(row[k, version].ToString()))).ToList())
                storeTable.Rows.Remove(old);
            storeTable.ImportRow(row);
            storeTable.Rows[storeTable.Rows.Count - 1]["RowMod"] = string.Empty;
        }

        /// <summary>Saves as Update. Then, for each loaded line whose finished goods differ from
        /// those of its latest material revision, the first pass reports the first such revision
        /// and the second deletes them.</summary>
        public bool UpdateCustomsHandbook(bool firstPass, out string updateDate, out int revisionNum)
        {
            Save();
            updateDate = null;
            revisionNum = 0;
            foreach (DataRow row in Detail.Rows)
            {
                DataRow line = store.Line((string)row["HandbookCode"], (int)row["HandbookLine"]);
                DataRow revision = line == null ? null : store.LatestRevision((string)line["HandbookCode"], (int)line["HandbookLine"]);
                if (revision == null || ReferenceData.Goods(revision) == ReferenceData.Goods(line))
                    continue;
                if (!firstPass)
                    store.RemoveRevision(revision);
                else if (updateDate == null)
                {
                    updateDate = ((DateTime)revision["RevisionDate"]).ToShortDateString();
                    revisionNum = (int)revision["MtlRevisionNum"];
                }
            }
            if (!firstPass)
                store.Save();
            return true;
        }

        /// <summary>Removes the row from the store at once, with the rows that belong to it, and from the dataset.</summary>
        public bool Delete(DataRow row)
        {
            bool stored = row.RowState != DataRowState.Added;
            string code = (string)row["HandbookCode"];
            if (row.Table == Header)
            {
                if (stored)
                    store.RemoveHandbook(code);
                foreach (DataRow owned in HandbookStore.Of(Mtl, code).Concat(HandbookStore.Of(Detail, code)))
                    owned.Table.Rows.Remove(owned);
            }
            else if (row.Table == Detail)
            {
                int line = (int)row["HandbookLine"];
                if (stored)
                    store.RemoveLine(code, line);
                foreach (DataRow owned in HandbookStore.Of(Mtl, code, line))
                    Mtl.Rows.Remove(owned);
            }
            row.Table.Rows.Remove(row);
            store.Save();
            return true;
        }

        /// <summary>Fills the line whose finished goods are changing from the revision that the proposed
        /// value names with the line's other finished-goods columns; false when there is no such revision.</summary>
        public bool ChangeFinishedGoods(string groupID, string partNum, string revNum, string altMethod)
        {
            DataRow line = changingLine;
            string goods = string.Join("|", Proposed(groupID, line, "GroupID"), Proposed(partNum, line, "PartNum"),
                Proposed(revNum, line, "RevisionNum"), Proposed(altMethod, line, "AltMethod"));
            DataRow revision = ReferenceData.WithGoods("ECORev", goods).FirstOrDefault();
            if (revision == null)
                return false;
            line["Description"] = revision["RevDescription"];
            line["CustomsItemNum"] = revision["CNCustomsItemNum"];
            line["UOM"] = ReferenceData.Part((string)revision["PartNum"])?["IUM"] ?? string.Empty;
            return true;
        }

        static string Proposed(string value, DataRow line, string column) => string.IsNullOrEmpty(value) ? (string)line[column] : value;

        /// <summary>Replaces the loaded material lines of the stored line with its finished goods' bill of materials.</summary>
        public bool RetrieveMtlLines(string handbookCode, int handbookLine)
        {
            foreach (DataRow row in HandbookStore.Of(Mtl, handbookCode, handbookLine))
                Mtl.Rows.Remove(row);
            DataRow line = store.Line(handbookCode, handbookLine);
            if (line == null)
                return false;
            foreach (DataRow material in ReferenceData.WithGoods("ECOMtl", ReferenceData.Goods(line)).OrderBy(m => (int)m["MtlSeq"]))
            {
                decimal required = (decimal)material["QtyPer"] * (decimal)line["RegistryQuantity"];
                decimal attrition = (decimal)material["ScrapPercent"];
                decimal consumed = required * (1 + attrition / 100);
                DataRow row = Mtl.NewRow();
                row["Company"] = line["Company"];
                row["HandbookCode"] = line["HandbookCode"];
                row["HandbookLine"] = handbookLine;
                row["MtlSequenceNum"] = material["MtlSeq"];
                row["PartNum"] = material["MtlPartNum"];
                row["PartDescription"] = ReferenceData.Part((string)material["MtlPartNum"])?["Description"] ?? string.Empty;
                row["UOMCode"] = material["UOMCode"];
                row["RequiredQty"] = required;
                row["AttritionRate"] = attrition;
                row["ConsumedQty"] = consumed;
                row["RegistryQty"] = consumed;
                row["CustomsUOMCode"] = material["CustomsUOMCode"];
                row["Bonded"] = material["Bonded"];
                row["SysRowID"] = Guid.NewGuid();
                row["RowMod"] = "A";
                Mtl.Rows.Add(row);
            }
            return true;
        }

        public override void ClearData()
        {
            CNCustomsHandbookData.Clear();
        }
    }
}
