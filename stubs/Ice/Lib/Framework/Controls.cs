// Stand-ins for the client framework's controls (Ice.Lib.Framework): plain WinForms controls that
// carry the binding properties the designers set; EpiBinder binds them to the views.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Infragistics.Win;
using Appearance = Infragistics.Win.Appearance;

namespace Ice.Lib.Framework
{
    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public bool EpiKeyField { get; set; }
        public bool AlwaysInEditMode { get; set; }
        public Appearance Appearance { get; set; }

        /// <summary>The value of the text for a column of the type; DBNull when empty.</summary>
        internal virtual object ParseValue(Type type)
        {
            if (Text.Trim().Length == 0)
                return type == typeof(string) ? (object)string.Empty : DBNull.Value;
            return Convert.ChangeType(Text.Trim(), type, CultureInfo.CurrentCulture);
        }

        internal virtual void ShowValue(object value)
        {
            Text = value is DateTime date ? date.ToShortDateString() : Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiNumericEditor : EpiTextBox
    {
        /// <summary>
        /// MaskInput, Nullable and PromptChar are only stored in this stub, which is a plain text
        /// box. Unlike an Infragistics numeric editor, which applies its input mask, it lets any
        /// text be typed, and ParseValue then throws when the text does not convert to the column's
        /// type.
        /// </summary>
        public string MaskInput { get; set; }
        public bool Nullable { get; set; }
        public char PromptChar { get; set; }
    }

    public class EpiCurrencyEditor : EpiNumericEditor { }

    public class EpiDateTimeEditor : EpiTextBox
    {
        /// <summary>
        /// AutoFillDate is only stored in this stub, so a partly typed date is not completed,
        /// unlike an Infragistics date editor, which fills in the missing parts that this setting
        /// names.
        /// </summary>
        public Infragistics.Win.UltraWinMaskedEdit.AutoFillDate AutoFillDate { get; set; }

        public object Value
        {
            get { return ParseValue(typeof(DateTime)); }
            set { ShowValue(value); }
        }
    }

    public class EpiCheckBox : CheckBox, ISupportInitialize
    {
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public Color BackColorInternal { get { return BackColor; } set { BackColor = value; } }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiButton : Button
    {
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiLabel : Label
    {
        public string EpiGuid { get; set; }
        public Appearance Appearance { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    /// <summary>A drop-down list bound to a column; its list comes from the subclass.</summary>
    public class EpiCombo : Infragistics.Win.UltraWinGrid.UltraCombo
    {
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiBOName { get; set; }
        public string EpiTableName { get; set; }
        public object EpiAltSearchMethod { get; set; }
        public string[] EpiFiltersParams { get; set; }
        public bool RetrieveOnActivate { get; set; }

        internal string[] ColumnFilter { get; private set; }

        /// <summary>The columns that the list shows of each row.</summary>
        public void SetColumnFilter(string[] columns)
        {
            ColumnFilter = columns;
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public Infragistics.Win.UltraWinDock.UltraDockManager TabDockManager { get; set; }
    }
}
