// Stand-in for the application server's database: the reference data read from seed.xml and the
// handbooks, lines and material revisions kept in an XML file (HANDBOOK_STORE).
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Epicor.Utilities;
using Erp.Adapters.CNCustomsHandbook;

namespace Erp.Adapters
{
    internal static class ReferenceData
    {
        static DataSet data;

        internal static string Folder => Path.GetDirectoryName(typeof(ReferenceData).Assembly.Location);

        /// <summary>Company, currencies, units of measure, parts, revisions (ECORev) and their materials (ECOMtl).</summary>
        internal static DataSet Data
        {
            get
            {
                if (data != null)
                    return data;
                data = new DataSet("Seed");
                Schema.AddTable(data, "Company", "Company", "Name");
                Schema.AddTable(data, "Currency", "CurrencyCode", "CurrDesc", "BaseCurr:Boolean");
                Schema.AddTable(data, "UOM", "UOMCode", "UOMDesc");
                Schema.AddTable(data, "Part", "PartNum", "Description", "IUM");
                Schema.AddTable(data, "ECORev", "GroupID", "PartNum", "RevisionNum", "AltMethod", "RevDescription",
                    "EffectiveDate:DateTime", "Approved:Boolean", "CheckedOut:Boolean", "CNCustomsItemNum");
                Schema.AddTable(data, "ECOMtl", "GroupID", "PartNum", "RevisionNum", "AltMethod", "MtlSeq:Int32", "MtlPartNum",
                    "QtyPer:Decimal", "UOMCode", "ScrapPercent:Decimal", "CustomsUOMCode", "Bonded:Boolean");
                data.ReadXml(Path.Combine(Folder, "seed.xml"), XmlReadMode.IgnoreSchema);
                return data;
            }
        }

        internal static string Company => (string)Data.Tables["Company"].Rows[0]["Company"];

        internal static string BaseCurrency => (string)Data.Tables["Currency"].Select("BaseCurr = true")[0]["CurrencyCode"];

        internal static DataRow Part(string partNum) => Data.Tables["Part"].Rows.Cast<DataRow>().FirstOrDefault(p => (string)p["PartNum"] == partNum);

        /// <summary>The finished goods a row names: group, part, revision and method.</summary>
        internal static string Goods(DataRow row) => string.Join("|", row["GroupID"], row["PartNum"], row["RevisionNum"], row["AltMethod"]);

        internal static IEnumerable<DataRow> WithGoods(string table, string goods) => Data.Tables[table].Rows.Cast<DataRow>().Where(r => Goods(r) == goods);
    }

    /// <summary>The stored handbooks, lines, material revisions and their material lines.</summary>
    internal class HandbookStore
    {
        readonly string path;
        readonly DataSet data = new DataSet("HandbookStore");
        internal readonly DataTable Headers, Lines, Revisions, MtlLines;

        internal HandbookStore()
        {
            path = Environment.GetEnvironmentVariable("HANDBOOK_STORE");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(ReferenceData.Folder, "handbooks.xml");
            var handbook = new CNCustomsHandbookDataSet();
            Headers = handbook.CNCustomsHandbookHeader.Clone();
            Lines = handbook.CNCustomsHandbookDetail.Clone();
            MtlLines = new CNCustomsHandbookMtlDataSet().CNCustomsHandbookMtlLine.Clone();
            MtlLines.Columns.Add("MtlRevisionNum", typeof(int));
            data.Tables.AddRange(new[] { Headers, Lines, MtlLines });
            Revisions = Schema.AddTable(data, "CNCustomsHandbookMtlRev", "HandbookCode", "HandbookLine:Int32", "MtlRevisionNum:Int32",
                "RevisionDate:DateTime", "GroupID", "PartNum", "RevisionNum", "AltMethod");
            if (File.Exists(path))
                data.ReadXml(path, XmlReadMode.IgnoreSchema);
            data.AcceptChanges();
        }

        internal void Save()
        {
            data.AcceptChanges();
            data.WriteXml(path);
        }

        internal DataRow Header(string code) => Of(Headers, code).FirstOrDefault();

        internal DataRow Line(string code, int line) => Of(Lines, code, line).FirstOrDefault();

        /// <summary>The rows of a handbook, or of one of its lines.</summary>
        internal static IEnumerable<DataRow> Of(DataTable table, string code, int? line = null)
        {
            return table.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted && ((string)r["HandbookCode"]).KeyEquals(code)
                && (line == null || (int)r["HandbookLine"] == line)).ToList();
        }

        internal DataRow LatestRevision(string code, int line) => Of(Revisions, code, line).OrderByDescending(r => (int)r["MtlRevisionNum"]).FirstOrDefault();

        internal void RemoveHandbook(string code)
        {
            foreach (DataRow row in Of(Headers, code).Concat(Of(Lines, code)).Concat(Of(Revisions, code)).Concat(Of(MtlLines, code)))
                row.Table.Rows.Remove(row);
        }

        internal void RemoveLine(string code, int line)
        {
            foreach (DataRow row in Of(Lines, code, line).Concat(Of(Revisions, code, line)).Concat(Of(MtlLines, code, line)))
                row.Table.Rows.Remove(row);
        }

        internal void RemoveRevision(DataRow revision)
        {
            foreach (DataRow row in Of(MtlLines, (string)revision["HandbookCode"], (int)revision["HandbookLine"])
                .Where(m => (int)m["MtlRevisionNum"] == (int)revision["MtlRevisionNum"]))
                MtlLines.Rows.Remove(row);
            Revisions.Rows.Remove(revision);
        }
    }
}
