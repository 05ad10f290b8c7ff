// Stand-in for the application server's handbook datasets (Erp.Adapters.CNCustomsHandbook).
using System;
using System.Data;

namespace Erp.Adapters.CNCustomsHandbook
{
    public class CNCustomsHandbookDataSet : DataSet
    {
        public CNCustomsHandbookDataSet()
        {
            CNCustomsHandbookHeader = Schema.AddTable(this, "CNCustomsHandbookHeader", "Company", "HandbookCode", "StartDate:DateTime",
                "EndDate:DateTime", "Closed:Boolean", "CloseDate:DateTime", "Deposit:Decimal", "GuaranteeAmt:Decimal", "CurrencyCode",
                "PlanAllocationRate:Decimal", "ContractNumber", "SysRowID:Guid", "RowMod");
            CNCustomsHandbookDetail = Schema.AddTable(this, "CNCustomsHandbookDetail", "Company", "HandbookCode", "HandbookLine:Int32",
                "GroupID", "PartNum", "RevisionNum", "AltMethod", "Description", "CustomsItemNum", "RegistryQuantity:Decimal", "UOM",
                "SysRevID:Int64", "SysRowID:Guid", "BitFlag:Int32", "RowMod");
        }

        public DataTable CNCustomsHandbookHeader { get; }
        public DataTable CNCustomsHandbookDetail { get; }
    }

    public class CNCustomsHandbookMtlDataSet : DataSet
    {
        public CNCustomsHandbookMtlDataSet()
        {
            CNCustomsHandbookMtlLine = Schema.AddTable(this, "CNCustomsHandbookMtlLine", "Company", "HandbookCode", "HandbookLine:Int32",
                "MtlSequenceNum:Int32", "PartNum", "PartDescription", "UOMCode", "RegistryQty:Decimal", "RequiredQty:Decimal",
                "ConsumedQty:Decimal", "AttritionRate:Decimal", "CustomsUOMCode", "Bonded:Boolean", "SysRowID:Guid", "RowMod");
        }

        public DataTable CNCustomsHandbookMtlLine { get; }
    }

    internal static class Schema
    {
        /// <summary>Adds a table of columns named "Name" (text) or "Name:Type"; text, numbers and
        /// flags default to empty, zero and false.</summary>
        internal static DataTable AddTable(DataSet dataSet, string name, params string[] columns)
        {
            DataTable table = dataSet.Tables.Add(name);
            foreach (string spec in columns)
            {
                string[] parts = spec.Split(':');
                Type type = Type.GetType("System." + (parts.Length > 1 ? parts[1] : "String"));
                DataColumn column = table.Columns.Add(parts[0], type);
                if (type == typeof(string))
                    column.DefaultValue = string.Empty;
                else if (type.IsPrimitive || type == typeof(decimal))
                    column.DefaultValue = Convert.ChangeType(0, type);
            }
            return table;
        }
    }
}
