// Stand-ins for the client framework's panels, tree and navigation box (Ice.Lib.Framework).
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinDock;

namespace Ice.Lib.Framework
{
    /// <summary>A panel whose dock manager shows its panes as tabs.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        public UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new UltraDockManager { HostControl = this };
        }

        /// <summary>The key of the active pane.</summary>
        public string EpiSelectedSheet
        {
            get { return baseDockManager.ActivePane?.Key ?? string.Empty; }
            set
            {
                if (!string.IsNullOrEmpty(value))
                    ActivateSheet(value);
            }
        }

        public void ActivateSheet(string key)
        {
            baseDockManager.PaneFromKey(key)?.Activate();
        }
    }

    public static class FormFunctions
    {
        /// <summary>The active pane's key, looking into a dock panel on that pane.</summary>
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            DockableControlPane pane = panel.baseDockManager.ActivePane;
            if (pane?.Control is EpiDockManagerPanel nested)
                return GetActiveSheetKey(nested);
            return pane?.Key ?? string.Empty;
        }
    }

    public class EpiTreeBinding
    {
        public EpiTreeBinding(string epiBinding, int imageIndex)
        {
            EpiBinding = epiBinding;
        }

        public string EpiBinding { get; }
        public string ColumnString { get; set; }
        public bool ColumnCaption { get; set; }
    }

    public delegate void EpiNodeChanged(EpiNodeChangedArgs args);

    public class EpiNodeChangedArgs : EventArgs
    {
        public EpiNodeChangedArgs(EpiDataView currentView)
        {
            CurrentView = currentView;
        }

        public EpiDataView CurrentView { get; }
    }

    /// <summary>A node per row of the first binding's view, under each a node per row of the second.</summary>
    public class EpiTreeView : TreeView
    {
        EpiTransaction transaction;
        bool busy;

        public EpiTreeBinding[] EpiTreeBindings { get; set; }

        public event EpiNodeChanged EpiNodeChanged;

        EpiDataView ViewOf(int level) => transaction.FindView(EpiTreeBindings[level].EpiBinding.Split('.')[0]);

        internal void Attach(EpiTransaction trans)
        {
            transaction = trans;
            if (EpiTreeBindings == null)
                return;
            for (int level = 0; level < EpiTreeBindings.Length; level++)
                ViewOf(level).Notified += v => Rebuild();
        }

        void Rebuild()
        {
            if (busy)
                return;
            busy = true;
            BeginUpdate();
            try
            {
                Nodes.Clear();
                EpiDataView top = ViewOf(0), child = EpiTreeBindings.Length > 1 ? ViewOf(1) : null;
                foreach (DataRowView row in top.dataView)
                {
                    TreeNode node = Nodes.Add(Caption(0, row.Row));
                    node.Tag = row.Row;
                    if (child == null)
                        continue;
                    var rows = new DataView(child.dataView.Table, child.ChildFilter(row.Row), child.dataView.Sort, DataViewRowState.CurrentRows);
                    foreach (DataRowView childRow in rows)
                        node.Nodes.Add(new TreeNode(Caption(1, childRow.Row)) { Tag = childRow.Row });
                }
                ExpandAll();
                DataRow current = transaction.LastView == child ? child?.CurrentDataRow : top.CurrentDataRow;
                SelectedNode = AllNodes(Nodes).FirstOrDefault(n => n.Tag == current);
            }
            finally
            {
                EndUpdate();
                busy = false;
            }
        }

        string Caption(int level, DataRow row)
        {
            EpiTreeBinding binding = EpiTreeBindings[level];
            return binding.ColumnString + " " + row[binding.EpiBinding.Split('.')[1]];
        }

        static IEnumerable<TreeNode> AllNodes(TreeNodeCollection nodes)
        {
            foreach (TreeNode node in nodes)
            {
                yield return node;
                foreach (TreeNode child in AllNodes(node.Nodes))
                    yield return child;
            }
        }

        /// <summary>Makes the node's row current in its view and raises EpiNodeChanged.</summary>
        protected override void OnAfterSelect(TreeViewEventArgs e)
        {
            base.OnAfterSelect(e);
            if (busy || e.Node == null)
                return;
            EpiDataView view = ViewOf(e.Node.Level);
            busy = true;
            try
            {
                transaction.LastView = view;
                if (transaction.LastView != view)
                    return;
                TreeNode top = e.Node.Level == 0 ? e.Node : e.Node.Parent;
                EpiDataView topView = ViewOf(0);
                topView.Notify(new EpiNotifyArgs(this, topView.IndexOf((DataRow)top.Tag), EpiTransaction.NotifyType.Initialize));
                if (view != topView)
                    view.Notify(new EpiNotifyArgs(this, view.IndexOf((DataRow)e.Node.Tag), EpiTransaction.NotifyType.Initialize));
            }
            finally
            {
                busy = false;
            }
            if (transaction.LastView == view)
                EpiNodeChanged?.Invoke(new EpiNodeChangedArgs(view));
            Rebuild();
        }
    }

    public class EpiTreeViewPanel : UserControl
    {
        public EpiTreeViewPanel()
        {
            EpiTreeView = new EpiTreeView { Dock = DockStyle.Fill, HideSelection = false };
            Controls.Add(EpiTreeView);
        }

        public EpiTreeView EpiTreeView { get; }
        public string EpiGuid { get; set; }
        public bool HasSingleAttachNode { get; set; }
        public EpiTreeBinding[] EpiTreeBindings { get { return EpiTreeView.EpiTreeBindings; } set { EpiTreeView.EpiTreeBindings = value; } }
        public ImageList TreeImages { get { return EpiTreeView.ImageList; } set { EpiTreeView.ImageList = value; } }
    }

    /// <summary>The navigation box: a list of the view's rows; picking one makes it current.</summary>
    public class EpiUltraComboPlus : EpiCombo
    {
        EpiDataView view;
        bool filling;

        public EpiUltraComboPlus()
        {
            SelectionChangeCommitted += (s, e) =>
            {
                if (!filling && view != null)
                    view.Notify(new EpiNotifyArgs(this, SelectedIndex, EpiTransaction.NotifyType.Initialize));
            };
        }

        public EpiCombo EpiCombo => this;
        public string EpiShortCutFields { get; set; }
        public bool ChangesRows { get; set; }
        public EpiStyleSettings EpiStyleSettings { get; set; }

        internal void Attach(EpiTransaction trans)
        {
            view = trans.FindView(EpiBinding.Split('.')[0]);
            view.Notified += v => Fill();
        }

        void Fill()
        {
            string[] columns = ColumnFilter ?? new[] { EpiBinding.Split('.')[1] };
            filling = true;
            Items.Clear();
            foreach (DataRowView row in view.dataView)
                Items.Add(string.Join(" ", columns.Select(c => row[c])));
            SelectedIndex = view.Row;
            filling = false;
        }
    }
}
