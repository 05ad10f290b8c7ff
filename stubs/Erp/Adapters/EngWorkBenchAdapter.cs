// Stand-in for the application server's engineering workbench adapter (Erp.Adapters): the search
// of revisions that have a customs bill of materials.
using System.Data;
using System.Linq;
using Ice.Lib.Framework;
using Ice.Lib.Searches;

namespace Erp.Adapters
{
    public class EngWorkBenchAdapter : EpiBaseAdapter
    {
        public EngWorkBenchAdapter(object sender) : base(sender) { }

        /// <summary>The ECORev rows matching the where clause given for ECORev that have material
        /// rows and that no stored line of the handbook in CustomArgs["cnHandbookCode"] uses, by the sort column.</summary>
        public DataSet GetRowsWithCustomsBOM(SearchOptions options)
        {
            DataTable revisions = ReferenceData.Data.Tables["ECORev"];
            var used = HandbookStore.Of(new HandbookStore().Lines, options.CustomArgs["cnHandbookCode"] as string ?? string.Empty)
                .Select(ReferenceData.Goods).ToList();
            DataTable result = revisions.Clone();
            foreach (DataRow revision in revisions.Select(options.WhereClause(revisions.TableName), options.SortColumn))
            {
                string goods = ReferenceData.Goods(revision);
                if (ReferenceData.WithGoods("ECOMtl", goods).Any() && !used.Contains(goods))
                    result.ImportRow(revision);
            }
            var dataSet = new DataSet();
            dataSet.Tables.Add(result);
            return dataSet;
        }

        protected override DataTable SearchRows(SearchOptions options) => GetRowsWithCustomsBOM(options).Tables[0];
    }
}
