// Stand-in helpers of the client framework's form functions (Ice.UI.FormFunctions): walking a
// form's controls and bringing one into view.
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ice.UI.FormFunctions
{
    public static class ControlFinder
    {
        /// <summary>Every control below the root, depth first.</summary>
        public static IEnumerable<Control> AllControls(Control root)
        {
            foreach (Control control in root.Controls)
            {
                yield return control;
                foreach (Control child in AllControls(control))
                    yield return child;
            }
        }

        /// <summary>Selects the tab pages that hold the control and gives it the focus.</summary>
        public static void BringIntoView(Control control)
        {
            for (Control page = control; page != null; page = page.Parent)
                if (page is TabPage tabPage && tabPage.Parent is TabControl tabs)
                    tabs.SelectedTab = tabPage;
            control.Focus();
        }
    }
}
