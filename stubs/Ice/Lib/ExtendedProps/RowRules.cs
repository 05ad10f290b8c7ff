// Stand-in for the client framework's row rules (Ice.Lib.ExtendedProps): a rule tests one column of
// its view's current row; while it holds, its actions apply to the bound controls and grids.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using Ice.Lib.Framework;

namespace Ice.Lib.ExtendedProps
{
    public enum RuleCondition { Equals }

    public enum SettingStyle { VisibleAndEnabled }

    public class RowRule
    {
        readonly object column;
        readonly object value;
        internal readonly List<RuleAction> Actions = new List<RuleAction>();

        /// <summary>A rule on "View.Column" or "Column"; a rule made on the constant true always holds.</summary>
        public RowRule(object column, RuleCondition condition, object value)
        {
            this.column = column;
            this.value = value;
        }

        public void AddAction(RuleAction action)
        {
            Actions.Add(action);
        }

        internal bool Holds(DataRow row)
        {
            if (column is bool constant)
                return constant.Equals(value);
            string name = ((string)column).Substring(((string)column).LastIndexOf('.') + 1);
            if (row == null || row.RowState == DataRowState.Deleted || !row.Table.Columns.Contains(name))
                return false;
            return string.Equals(Convert.ToString(row[name], CultureInfo.InvariantCulture),
                Convert.ToString(value, CultureInfo.InvariantCulture), StringComparison.OrdinalIgnoreCase);
        }
    }

    public class RuleAction
    {
        internal string ViewName;
        internal string[] Columns;
        internal string Binding;

        /// <summary>The view's controls and grid rows become read-only.</summary>
        public static RuleAction DisableRow(EpiTransaction transaction, string viewName)
        {
            return new RuleAction { ViewName = viewName };
        }

        /// <summary>The controls and grid columns of these columns are disabled.</summary>
        public static RuleAction DisableColumns(EpiTransaction transaction, string viewName, string[] columns)
        {
            return new RuleAction { ViewName = viewName, Columns = columns };
        }

        /// <summary>The control of the binding is shown and enabled while the rule holds, else hidden and disabled.</summary>
        public static RuleAction AddControlSettings(EpiTransaction transaction, string epiBinding, SettingStyle style)
        {
            return new RuleAction { Binding = epiBinding };
        }
    }
}
