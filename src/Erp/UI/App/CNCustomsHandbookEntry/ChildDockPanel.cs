/*
 * Places the line detail panel and the line list panel as two tabs of one tab group, docked at the
 * top of the inherited dock manager, with flat tabs at the bottom and no pane captions.
 */
namespace Erp.UI.App.CNCustomsHandbookEntry
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using System.ComponentModel;

    using Infragistics.Win;
    using Infragistics.Win.UltraWinGrid;
    using Infragistics.Win.UltraWinToolbars;
    using Infragistics.Win.UltraWinDock;

    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib;
    
    using Ice.Lib.ExtendedProps;

    using Infragistics.Win.UltraWinTabs;


    public class ChildDockPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
        internal Erp.UI.App.CNCustomsHandbookEntry.ChildDetailPanel childDetailPanel1;
        internal ChildListPanel childListPanel1;
        private WindowDockingArea windowDockingArea1;
        private DockableWindow dockableWindow1;
        private DockableWindow dockableWindow2;
        private DockableWindow dockableWindow3;
        private System.ComponentModel.IContainer components;
    
        public ChildDockPanel()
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
    
        /// <summary>
        /// Builds the panes before adding them to the dock manager, and does this between BeginInit
        /// and EndInit so the layout is applied once. Both child panels share that dock manager as
        /// their TabDockManager.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("6af8aca3-6fe9-4a56-8325-0f193f81d081"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("1da26774-8495-4a32-9538-1ef9ffe5cd65"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildDockPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1f519b70-5f4b-4642-b34a-d67c1abf7714"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("1da26774-8495-4a32-9538-1ef9ffe5cd65"), -1);
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("1da26774-8495-4a32-9538-1ef9ffe5cd65"));
			this.childDetailPanel1 = new Erp.UI.App.CNCustomsHandbookEntry.ChildDetailPanel();
			this.childListPanel1 = new ChildListPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.SuspendLayout();
			// 
			// dockableControlPane1
			// 
			dockableControlPane1.Control = this.childDetailPanel1;
			dockableControlPane1.Key = "lineDetail";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(-201, 105, 560, 256);
			dockableControlPane1.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			// 
			// dockableControlPane2
			// 
			dockableControlPane2.Control = this.childListPanel1;
			dockableControlPane2.Key = "lineList";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(76, 65, 584, 296);
			dockableControlPane2.Size = new System.Drawing.Size(100, 100);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			// 
			// baseDockManager
			// 
			this.baseDockManager.ControlPanes.AddRange(new Infragistics.Win.UltraWinDock.DockableControlPane[] {
            dockableControlPane1,
            dockableControlPane2});
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.Flat;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
			dockAreaPane1.Size = new System.Drawing.Size(624, 328);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(624, 328);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			// 
			// childDetailPanel1
			// 
			this.childDetailPanel1.EpiGuid = "7a26152c-0bdb-4816-99b3-1a6e109f941f";
			this.childDetailPanel1.Location = new System.Drawing.Point(0, 2);
			this.childDetailPanel1.Name = "childDetailPanel1";
			this.childDetailPanel1.Size = new System.Drawing.Size(624, 301);
			this.childDetailPanel1.TabDockManager = this.baseDockManager;
			this.childDetailPanel1.TabIndex = 0;
			// 
			// childListPanel1
			// 
			this.childListPanel1.EpiGuid = "f6aad0e8-57df-41be-b788-8cfd8ca0f85b";
			this.childListPanel1.EpiTabIndex = 1;
			this.childListPanel1.ImeMode = System.Windows.Forms.ImeMode.Off;
			this.childListPanel1.Location = new System.Drawing.Point(76, 65);
			this.childListPanel1.Name = "childListPanel1";
			this.childListPanel1.Size = new System.Drawing.Size(584, 296);
			this.childListPanel1.TabDockManager = this.baseDockManager;
			this.childListPanel1.TabIndex = 1;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(100, 100);
			this.windowDockingArea1.TabIndex = 17;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Location = new System.Drawing.Point(0, 25);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(624, 303);
			this.dockableWindow1.TabIndex = 18;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.TabIndex = 19;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.TabIndex = 20;
			// 
			// ChildDockPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "ChildDockPanel";
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
