// Stand-in for the control suite's dock manager (Infragistics.Win.UltraWinDock): each dock area
// is shown as a TabControl in its host, one tab page per pane.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation { DockedLeft, DockedRight, DockedTop }
    public enum ChildPaneStyle { TabGroup }
    public enum DockAreaLayoutStyle { FillContainer }
    public enum Location { Top, Bottom }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public Infragistics.Win.UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public string Text { get; set; }
        public Size Size { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        internal TabPage Page;

        /// <summary>
        /// The ids, index and floating arguments are ignored in this stub, so they do not place the
        /// pane in any layout.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int index, Guid floatingParentId, int floatingIndex) { }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }

        /// <summary>Selects this pane's tab.</summary>
        public void Activate()
        {
            // This stub only selects the pane's tab. The suite's Activate also makes the pane the
            // active one and gives it the focus.
            if (Page != null && Page.Parent is TabControl tabs)
                tabs.SelectedTab = Page;
        }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public DockAreaPane(DockedLocation location, Guid id) { DockedLocation = location; }

        public DockedLocation DockedLocation { get; }
        public Guid DockedBefore { get; set; }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Size UnfilledSize { get; set; }
        public List<DockablePaneBase> Panes { get; } = new List<DockablePaneBase>();
    }

    public class UltraDockManager : Component, ISupportInitialize
    {
        public UltraDockManager() { }
        public UltraDockManager(IContainer container) { container?.Add(this); }

        public List<DockAreaPane> DockAreas { get; } = new List<DockAreaPane>();
        public List<DockableControlPane> ControlPanes { get; } = new List<DockableControlPane>();
        public GroupSettings DefaultGroupSettings { get; } = new GroupSettings();
        public PaneSettings DefaultPaneSettings { get; } = new PaneSettings();
        public Control HostControl { get; set; }
        public DockAreaLayoutStyle LayoutStyle { get; set; }
        public bool ShowCloseButton { get; set; }

        public DockableControlPane PaneFromKey(string key)
        {
            return DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Key == key);
        }

        /// <summary>The pane whose tab is selected.</summary>
        internal DockableControlPane ActivePane =>
            DockAreas.SelectMany(a => a.Panes).OfType<DockableControlPane>().FirstOrDefault(p => p.Page?.Parent is TabControl tabs && tabs.SelectedTab == p.Page);

        public void BeginInit() { }

        /// <summary>Shows each dock area in the host as a TabControl, one page per pane.</summary>
        public void EndInit()
        {
            if (HostControl == null)
                return;
            foreach (DockAreaPane area in DockAreas)
            {
                var tabs = new TabControl { Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top };
                // Only a DockedLeft area is docked to a side here, with its Size width.
                // DockedRight and DockedTop areas fill the host, unlike the suite, which docks
                // them to that side.
                if (area.DockedLocation == DockedLocation.DockedLeft)
                {
                    tabs.Dock = DockStyle.Left;
                    tabs.Width = area.Size.Width;
                }
                else
                    tabs.Dock = DockStyle.Fill;
                foreach (DockableControlPane pane in area.Panes.OfType<DockableControlPane>())
                {
                    pane.Page = new TabPage(pane.Text ?? pane.Key) { Name = pane.Key };
                    if (pane.Control != null)
                    {
                        pane.Control.Dock = DockStyle.Fill;
                        pane.Control.Visible = true;
                        pane.Page.Controls.Add(pane.Control);
                    }
                    tabs.TabPages.Add(pane.Page);
                }
                HostControl.Controls.Add(tabs);
                tabs.BringToFront();
            }
        }
    }

    /// <summary>Placeholder of the suite's docking area; the panes live in the tab controls.</summary>
    public class WindowDockingArea : Panel
    {
        public WindowDockingArea() { Visible = false; }
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : WindowDockingArea { }
    public class UnpinnedTabArea : WindowDockingArea { }
    public class AutoHideControl : WindowDockingArea { }
}
