// Stand-in for the control suite's status bar (Infragistics.Win.UltraWinStatusBar): a StatusStrip
// of its panels.
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    public enum PanelSizingMode { Default, Spring, Automatic }
    public enum PanelStyle { Text, Date, Time }

    public class UltraStatusPanel
    {
        internal readonly ToolStripStatusLabel Label = new ToolStripStatusLabel();

        public string Key { get { return Label.Name; } set { Label.Name = value; } }
        public string Text { get { return Label.Text; } set { Label.Text = value; } }
        public PanelSizingMode SizingMode { get { return Label.Spring ? PanelSizingMode.Spring : PanelSizingMode.Automatic; } set { Label.Spring = value == PanelSizingMode.Spring; } }
        public PanelStyle Style { get; set; }
    }

    public class StatusPanelsCollection : List<UltraStatusPanel>
    {
        public UltraStatusPanel this[string key] => this.FirstOrDefault(p => p.Key == key);
    }

    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        public StatusPanelsCollection Panels { get; } = new StatusPanelsCollection();

        public void BeginInit() { }

        public void EndInit()
        {
            foreach (UltraStatusPanel panel in Panels)
            {
                // A Date panel gets today's date once, when EndInit runs, and Time panels get no
                // text in this stub, unlike the suite, which shows them current.
                if (panel.Style == PanelStyle.Date)
                    panel.Text = System.DateTime.Today.ToShortDateString();
                Items.Add(panel.Label);
            }
        }
    }
}
