/*
 * Hosts the customs handbook entry's docked panels: the constructor builds the layout through
 * InitializeComponent, and Dispose releases the components container before the base panel.
 */
using Ice.Lib.Framework;
using System.Windows.Forms;

namespace Erp.UI.App.CNCustomsHandbookEntry
{
    public partial class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        public MainPanel()
        {
            InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    } // MainPanel
}
