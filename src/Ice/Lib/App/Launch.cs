/*
 * Builds a CNCustomsHandbookEntry transaction, then a CustomsHandbookForm bound to it, when the
 * base launcher initializes.
 */
namespace Ice.Lib.App
{
    using Ice.Lib.Framework;
    using Ice.Lib.ExtendedProps;
    using Ice.Lib;
    using System;

	/// <summary>
	/// Formatted comment for documentation.<br />
	/// Object: Process - CNCustomsHandbookEntry<br />
	/// </summary>	
    public class Launch : EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            this.lTrans = new Erp.UI.App.CNCustomsHandbookEntry.Transaction(this);
            // Must follow the transaction assignment, because the form receives lTrans when it is
            // constructed.
            this.lForm  = new Erp.UI.App.CNCustomsHandbookEntry.CustomsHandbookForm(this.lTrans);
        }
    }

}
