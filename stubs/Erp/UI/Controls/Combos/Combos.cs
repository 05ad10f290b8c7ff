// Stand-ins for the application's combos (Erp.UI.Controls.Combos): lists of the units of measure
// and currencies from the reference data.
using Erp.Adapters;
using Ice.Lib.Framework;

namespace Erp.UI.Controls.Combos
{
    public class UOMCombo : EpiCombo
    {
        public UOMCombo()
        {
            DisplayMember = ValueMember = "UOMCode";
            DataSource = ReferenceData.Data.Tables["UOM"];
        }

        /// <summary>Shares the list of the combo handed in.</summary>
        public void AssociateCombo(UOMCombo other)
        {
            DataSource = other.DataSource;
        }
    }

    public class CurrencyCombo : EpiCombo
    {
        public CurrencyCombo()
        {
            DisplayMember = ValueMember = "CurrencyCode";
            DataSource = ReferenceData.Data.Tables["Currency"];
        }
    }
}
