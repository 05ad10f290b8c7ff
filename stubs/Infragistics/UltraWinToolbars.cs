// Stand-in for the control suite's toolbars manager (Infragistics.Win.UltraWinToolbars): the
// "MainMenu" toolbar becomes a MenuStrip and every other toolbar a ToolStrip of its tools.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    public enum DropDownArrowStyle { ToolDefault, DoubleArrow }
    public enum StateButtonMenuDisplayStyle { DisplayCheckmark }
    public enum DockedPosition { Left, Right, Top, Bottom }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties shared by every instance of a tool; the shown items follow them.</summary>
    public class SharedProps
    {
        string caption;
        bool enabled = true, visible = true;
        internal event EventHandler Changed;

        public string Caption { get { return caption; } set { caption = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Enabled { get { return enabled; } set { enabled = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool Visible { get { return visible; } set { visible = value; Changed?.Invoke(this, EventArgs.Empty); } }
        /// <summary>
        /// The shortcut is only stored in this stub and is never bound to the item built for the
        /// tool, so pressing it does nothing, unlike the suite, where a tool's shortcut triggers
        /// that tool.
        /// </summary>
        public Shortcut Shortcut { get; set; }
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key) { Key = key; }

        public string Key { get; }
        public SharedProps SharedProps { get; } = new SharedProps();
        public SharedProps SharedPropsInternal => SharedProps;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key) { }
    }

    public class StateButtonTool : ButtonTool
    {
        /// <summary>
        /// The optionSetKey argument is ignored in this stub, so state buttons are never grouped,
        /// unlike the suite, which puts the tool in the option set named by that key.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key) { }
        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key) { }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
        public ToolsCollection Tools { get; } = new ToolsCollection();
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key) { }
        public string ControlName { get; set; }
    }

    public class ToolsCollection : List<ToolBase> { }

    /// <summary>The manager's tool definitions, keyed without regard to case.</summary>
    public class RootToolsCollection : ToolsCollection
    {
        public bool Exists(string key) => this[key] != null;

        public ToolBase this[string key] => this.FirstOrDefault(t => string.Equals(t.Key, key, StringComparison.OrdinalIgnoreCase));
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key) { Key = key; }

        public string Key { get; }
        public string Text { get; set; }
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public Size FloatingSize { get; set; }
        public ToolsCollection NonInheritedTools { get; } = new ToolsCollection();
    }

    public class ToolClickEventArgs : EventArgs
    {
        public ToolClickEventArgs(ToolBase tool) { Tool = tool; }
        public ToolBase Tool { get; }
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        readonly List<ToolStripDropDownItem> dropDowns = new List<ToolStripDropDownItem>();

        public UltraToolbarsManager(IContainer container) { container?.Add(this); }

        public int DesignerFlags { get; set; }
        public ContainerControl DockWithinContainer { get; set; }
        public Type DockWithinContainerBaseType { get; set; }
        public int ShowFullMenusDelay { get; set; }
        public List<UltraToolbar> Toolbars { get; } = new List<UltraToolbar>();
        public RootToolsCollection Tools { get; } = new RootToolsCollection();

        public event ToolClickEventHandler ToolClick;

        public void BeginInit() { }

        public void EndInit() { Build(); }

        /// <summary>Puts the menu and tool strips into DockWithinContainer.</summary>
        void Build()
        {
            if (DockWithinContainer == null)
                return;
            foreach (UltraToolbar bar in Toolbars.OrderByDescending(b => b.DockedRow).ThenByDescending(b => b.DockedColumn))
            {
                ToolStrip strip = bar.Key == "MainMenu" ? new MenuStrip() : new ToolStrip();
                strip.Name = bar.Key;
                foreach (ToolBase tool in bar.NonInheritedTools)
                    strip.Items.Add(CreateItem(tool, strip is MenuStrip));
                DockWithinContainer.Controls.Add(strip);
                if (strip is MenuStrip menu && DockWithinContainer is Form form)
                    form.MainMenuStrip = menu;
            }
        }

        /// <summary>Adds a tool to the manager and to the shown items of a popup menu.</summary>
        internal void AddTool(string popupKey, ToolBase tool)
        {
            Tools.Add(tool);
            if (Tools[popupKey] is PopupMenuTool popup)
                popup.Tools.Add(tool);
            foreach (ToolStripDropDownItem dropDown in dropDowns.Where(d => d.Name == popupKey))
                dropDown.DropDownItems.Add(CreateItem(tool, true));
        }

        ToolStripItem CreateItem(ToolBase instance, bool inMenu)
        {
            ToolBase tool = Tools[instance.Key] ?? instance;
            ToolStripItem item;
            if (tool is PopupMenuTool popup)
            {
                ToolStripDropDownItem dropDown = inMenu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                foreach (ToolBase child in popup.Tools)
                    dropDown.DropDownItems.Add(CreateItem(child, true));
                dropDowns.Add(dropDown);
                item = dropDown;
            }
            else if (tool is ControlContainerTool container)
            {
                Control control = DockWithinContainer.Controls.Find(container.ControlName, true).FirstOrDefault();
                if (control == null)
                    return new ToolStripLabel(tool.Key);
                control.Visible = true;
                item = new ToolStripControlHost(control) { AutoSize = false, Width = Math.Max(control.Width, 150) };
            }
            else
            {
                item = inMenu ? new ToolStripMenuItem() : (ToolStripItem)new ToolStripButton();
                item.Click += (s, e) => ToolClick?.Invoke(this, new ToolClickEventArgs(tool));
            }
            item.Name = tool.Key;
            EventHandler follow = (s, e) =>
            {
                if (!(item is ToolStripControlHost))
                    item.Text = string.IsNullOrEmpty(tool.SharedProps.Caption) ? tool.Key : tool.SharedProps.Caption;
                item.Enabled = tool.SharedProps.Enabled;
                item.Visible = tool.SharedProps.Visible;
            };
            follow(null, EventArgs.Empty);
            tool.SharedProps.Changed += follow;
            return item;
        }
    }

    /// <summary>Placeholder of the suite's toolbar dock area; the strips dock in the container.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsDockArea() { Visible = false; }
        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}
