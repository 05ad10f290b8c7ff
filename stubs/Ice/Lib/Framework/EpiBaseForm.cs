// Stand-in for the client framework's base form (Ice.Lib.Framework): it loads the transaction,
// binds the controls to the views on load and sends the tool clicks to the On* methods.
using System;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Customization;
using Ice.Lib.Searches;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public class EpiStyleSettings
    {
        public bool ApplyToChildren { get; set; }
        public string StyleSetCategory { get; set; }
    }

    public class EpiBaseForm : Form
    {
        readonly EpiTransaction transaction;
        UltraToolbarsManager toolbars;

        public EpiBaseForm() { }

        public EpiBaseForm(EpiTransaction transaction)
        {
            this.transaction = transaction;
            transaction.TransactionLoad();
        }

        public string EpiGuid { get; set; }
        public string SearchName { get; set; }
        public LaunchFormOptions LaunchFormOpts { get; set; }

        /// <summary>Takes the form's toolbars: their clicks go to the On* methods, and the Edit
        /// menu gets the Refresh and Clear tools. The framework's images are not here.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager manager)
        {
            toolbars = manager;
            manager.ToolClick += (s, e) => ToolClick(e.Tool.Key);
            manager.AddTool("EditMenu", new ButtonTool("RefreshTool") { SharedProps = { Caption = "Refresh" } });
            manager.AddTool("EditMenu", new ButtonTool("ClearTool") { SharedProps = { Caption = "Clear" } });
        }

        void ToolClick(string key)
        {
            switch (key)
            {
                case "NewTool": OnClickNew(); break;
                case "SaveTool": OnClickSave(); break;
                case "DeleteTool": OnClickDelete(); break;
                case "UndoTool": OnClickUndo(); break;
                case "RefreshTool": OnClickRefresh(); break;
                case "ClearTool": OnClickClear(); break;
                case "PrimarySearchTool": OnClickSearch(new SearchOptions(SearchMode.ShowDialog)); break;
                case "ExitTool": Close(); break;
                default:
                    if (key.StartsWith("EpiAddNew", StringComparison.Ordinal))
                        OnClickNew(key.Substring("EpiAddNew".Length));
                    break;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            SetDisplay();
            if (transaction != null)
            {
                new EpiBinder(this, transaction);
                foreach (EpiDataView view in transaction.Views.Where(v => v.NewKey != null))
                {
                    if (toolbars?.Tools["NewMenuTool"] is PopupMenuTool newMenu)
                    {
                        newMenu.SharedProps.Caption = view.NewCaption;
                        toolbars.AddTool(newMenu.Key, new ButtonTool("EpiAddNew" + view.NewKey) { SharedProps = { Caption = view.NewKey } });
                    }
                }
            }
            OnFormLoad();
            transaction?.NotifyAll();
        }

        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            OnFormLoaded();
        }

        /// <summary>Disposing the form disposes its transaction.</summary>
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            if (disposing)
                transaction?.Dispose();
        }

        protected virtual void SetDisplay() { }
        protected virtual void OnFormLoad() { }
        protected virtual void OnFormLoaded() { }
        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickRefresh() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(SearchOptions options) { }
    }
}
