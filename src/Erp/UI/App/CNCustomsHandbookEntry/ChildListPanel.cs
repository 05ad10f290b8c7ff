/*
 * Shows the handbook detail rows in a grid bound to HandbookDetail, with the key and system
 * columns hidden and single-column sorting on header click. A UOM combo is bound to the row's UOM
 * field.
 */
namespace Erp.UI.App.CNCustomsHandbookEntry
{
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


    public class ChildListPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Ice.Lib.Framework.EpiUltraGrid grdList;
        internal Erp.UI.Controls.Combos.UOMCombo cmbUOM;
        private System.ComponentModel.IContainer components;
    
        public ChildListPanel()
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
        /// A MaxBandDepth of 1 limits the grid to the detail band. OnUpdate mode keeps cell edits
        /// pending until the grid is told to commit them.
        /// </summary>
        private void InitializeComponent()
        {
			this.components = new System.ComponentModel.Container();
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CNCustomsHandbookDetail", -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildListPanel));
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HandbookCode");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HandbookLine");
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RevisionNum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AltMethod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsItemNum");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegistryQuantity");
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UOM");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRevID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("BitFlag");
			Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
			Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CNCustomsHandbookMtlLineDetail");
			Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
			this.grdList = new Ice.Lib.Framework.EpiUltraGrid();
			this.cmbUOM = new Erp.UI.Controls.Combos.UOMCombo();
			((System.ComponentModel.ISupportInitialize)(this.grdList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUOM)).BeginInit();
			this.SuspendLayout();
			// 
			// grdList
			// 
			this.grdList.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			this.grdList.BaseCurrencyCols = new string[0];
			this.grdList.Cursor = System.Windows.Forms.Cursors.Hand;
			this.grdList.DataMember = "CNCustomsHandbookDetail";
			this.grdList.DisabledColumns = new string[0];
			ultraGridColumn1.Header.VisiblePosition = 0;
			ultraGridColumn1.Hidden = true;
			ultraGridColumn2.Header.VisiblePosition = 1;
			ultraGridColumn2.Hidden = true;
			resources.ApplyResources(appearance1, "appearance1");
			ultraGridColumn3.CellAppearance = appearance1;
			ultraGridColumn3.Header.VisiblePosition = 2;
			ultraGridColumn4.Header.VisiblePosition = 3;
			ultraGridColumn5.Header.VisiblePosition = 4;
			ultraGridColumn6.Header.VisiblePosition = 5;
			ultraGridColumn7.Header.VisiblePosition = 6;
			ultraGridColumn8.Header.VisiblePosition = 7;
			ultraGridColumn9.Header.VisiblePosition = 8;
			resources.ApplyResources(appearance2, "appearance2");
			ultraGridColumn10.CellAppearance = appearance2;
			ultraGridColumn10.Header.VisiblePosition = 9;
			ultraGridColumn11.Header.VisiblePosition = 10;
			ultraGridColumn12.Header.VisiblePosition = 11;
			ultraGridColumn12.Hidden = true;
			ultraGridColumn13.Header.VisiblePosition = 12;
			ultraGridColumn13.Hidden = true;
			resources.ApplyResources(appearance3, "appearance3");
			ultraGridColumn14.CellAppearance = appearance3;
			ultraGridColumn14.Header.VisiblePosition = 13;
			ultraGridColumn14.Hidden = true;
			ultraGridColumn15.Header.VisiblePosition = 14;
			ultraGridColumn15.Hidden = true;
			ultraGridColumn16.Header.VisiblePosition = 15;
			ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16});
			this.grdList.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
			this.grdList.DisplayLayout.MaxBandDepth = 1;
			this.grdList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortSingle;
			this.grdList.DocCurrencyCols = new string[0];
			this.grdList.EpiBinding = "HandbookDetail";
			this.grdList.EpiGuid = "87f88dc8-1b94-4324-ba83-583a2af5cbb9";
			this.grdList.Location = new System.Drawing.Point(0, 0);
			this.grdList.Name = "grdList";
			this.grdList.PreserveColSettings = new string[0];
			this.grdList.Size = new System.Drawing.Size(636, 300);
			this.grdList.TabIndex = 10000;
			resources.ApplyResources(this.grdList, "grdList");
			this.grdList.UpdateMode = Infragistics.Win.UltraWinGrid.UpdateMode.OnUpdate;
			// 
			// cmbUOM
			// 
			this.cmbUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Suggest;
			this.cmbUOM.DBColumn = "UOM";
			ultraGridBand2.ColHeadersVisible = false;
			ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
			ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
			this.cmbUOM.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
			this.cmbUOM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
			this.cmbUOM.EpiAltSearchMethod = null;
			this.cmbUOM.EpiBinding = "HandbookDetail.UOM";
			this.cmbUOM.EpiFiltersParams = new string[] {
        "UOMClassIDColName=",
        "PartNumColName=",
        "TargetUOMCodeColName=",
        "StockOnly=",
        "UOMClassID=",
        "RetrieveAll="};
			this.cmbUOM.EpiGuid = "a073f9c0-8e2e-4988-a9c7-685b3bde2a9e";
			this.cmbUOM.Location = new System.Drawing.Point(174, 120);
			this.cmbUOM.Name = "cmbUOM";
			this.cmbUOM.Size = new System.Drawing.Size(228, 25);
			this.cmbUOM.TabIndex = 10001;
			// 
			// ChildListPanel
			// 
			this.Controls.Add(this.cmbUOM);
			this.Controls.Add(this.grdList);
			this.Name = "ChildListPanel";
			this.Size = new System.Drawing.Size(638, 296);
			this.Controls.SetChildIndex(this.grdList, 0);
			this.Controls.SetChildIndex(this.cmbUOM, 0);
			((System.ComponentModel.ISupportInitialize)(this.grdList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbUOM)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
