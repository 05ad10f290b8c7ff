/*
 * A Windows Forms panel that shows one handbook detail record and its material lines. Header
 * fields bound to HandbookDetail sit in a group box, a retrieve button bound to
 * HandbookDetail.RetrieveMtlLines sits below it, and a grid bound to HandbookMtlLine fills the
 * rest. The constructor builds the layout once through InitializeComponent.
 */
namespace Erp.UI.App.CNCustomsHandbookEntry
{
    using Ice.Lib.Framework;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice.UI.FormFunctions;
    using Ice.Lib.Customization;
    using Ice;
    
    
    public class ChildDetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        
        private Ice.Lib.Framework.EpiGroupBox grpHandookLine;
        
        internal Erp.UI.Controls.Combos.UOMCombo cmbUOM;
        
        private Ice.Lib.Framework.EpiNumericEditor txtRegistryQuantity;
        
        private Ice.Lib.Framework.EpiTextBox txtDescription;
        
        private Ice.Lib.Framework.EpiTextBox txtCustomsItemNum;
        
        private Ice.Lib.Framework.EpiLabel lblRegistryQuantity;
        
        private Ice.Lib.Framework.EpiLabel lblDescription;
        
        private Ice.Lib.Framework.EpiLabel lblCustomsItemNum;
        
        private Ice.Lib.Framework.EpiButton btnFinishedGoods;
        
        private Ice.Lib.Framework.EpiTextBox txtRevisionNum;
        
        private Ice.Lib.Framework.EpiTextBox txtPartNum;
        
        private Ice.Lib.Framework.EpiUltraGrid grdLineMtlList;

        private Ice.Lib.Framework.EpiButton btnRetrieveMtl;

        private System.ComponentModel.IContainer components;
        
        public ChildDetailPanel()
        {
            this.InitializeComponent();
        }
        
        protected override void Dispose(bool disposing)
        {
            if ((disposing && (this.components != null)))
            {
                this.components.Dispose();
            }
            // The base cleanup runs on every call, even when disposing is false.
            base.Dispose(disposing);
        }
        
        /// <summary>
        /// In the grid band, VisiblePosition alone sets the column order, not the AddRange order.
        /// Company, SysRowID, RowMod, HandbookCode and HandbookLine are added but hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ChildDetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand grdLineMtlList_DesignTimeLayout_Band_0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand grdLineMtlList_DesignTimeLayout_Band_1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CNCustomsHandbookMtlLine", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HandbookCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HandbookLine");
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("MtlSequenceNum");
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("UOMCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RegistryQty");
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookMtlLine_DesignTimeLayout_UltraGridBand3_Col1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RequiredQty");
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdLineMtlList_DesignTimeLayout_Band_1_Column_0 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ConsumedQty");
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdLineMtlList_DesignTimeLayout_Band_1_Column_1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AttritionRate");
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdLineMtlList_DesignTimeLayout_Band_1_Column_2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomsUOMCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdLineMtlList_DesignTimeLayout_Band_1_Column_3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdLineMtlList_DesignTimeLayout_Band_1_Column_4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdLineMtlList_DesignTimeLayout_Band_1_Column_5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HandbookLineList_DesignTimeLayout_UltraGridBand1_Col8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Bonded");
            this.grpHandookLine = new Ice.Lib.Framework.EpiGroupBox();
            this.btnFinishedGoods = new Ice.Lib.Framework.EpiButton();
            this.txtRevisionNum = new Ice.Lib.Framework.EpiTextBox();
            this.txtPartNum = new Ice.Lib.Framework.EpiTextBox();
            this.cmbUOM = new Erp.UI.Controls.Combos.UOMCombo();
            this.txtRegistryQuantity = new Ice.Lib.Framework.EpiNumericEditor();
            this.txtDescription = new Ice.Lib.Framework.EpiTextBox();
            this.txtCustomsItemNum = new Ice.Lib.Framework.EpiTextBox();
            this.lblRegistryQuantity = new Ice.Lib.Framework.EpiLabel();
            this.lblDescription = new Ice.Lib.Framework.EpiLabel();
            this.lblCustomsItemNum = new Ice.Lib.Framework.EpiLabel();
            this.grdLineMtlList = new Ice.Lib.Framework.EpiUltraGrid();
            this.btnRetrieveMtl = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grpHandookLine)).BeginInit();
            this.grpHandookLine.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisionNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUOM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistryQuantity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsItemNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineMtlList)).BeginInit();
            this.SuspendLayout();
            // 
            // grpHandookLine
            // 
            this.grpHandookLine.Controls.Add(this.btnFinishedGoods);
            this.grpHandookLine.Controls.Add(this.txtRevisionNum);
            this.grpHandookLine.Controls.Add(this.txtPartNum);
            this.grpHandookLine.Controls.Add(this.cmbUOM);
            this.grpHandookLine.Controls.Add(this.txtRegistryQuantity);
            this.grpHandookLine.Controls.Add(this.txtDescription);
            this.grpHandookLine.Controls.Add(this.txtCustomsItemNum);
            this.grpHandookLine.Controls.Add(this.lblRegistryQuantity);
            this.grpHandookLine.Controls.Add(this.lblDescription);
            this.grpHandookLine.Controls.Add(this.lblCustomsItemNum);
            this.grpHandookLine.EpiGuid = "612fd579-4631-496a-871b-d9471301d8b8";
            this.grpHandookLine.Location = new System.Drawing.Point(6, 6);
            this.grpHandookLine.Name = "grpHandookLine";
            this.grpHandookLine.Size = new System.Drawing.Size(768, 78);
            this.grpHandookLine.TabIndex = 25;
            // 
            // btnFinishedGoods
            // 
            this.btnFinishedGoods.DBColumn = "FinishedGoods";
            this.btnFinishedGoods.EpiBinding = "HandbookDetail.FinishedGoods";
            this.btnFinishedGoods.EpiGuid = "06e63d53-acc0-4312-a641-3c04b4fee3fe";
            this.btnFinishedGoods.Location = new System.Drawing.Point(12, 10);
            this.btnFinishedGoods.Name = "btnFinishedGoods";
            this.btnFinishedGoods.Size = new System.Drawing.Size(144, 24);
            this.btnFinishedGoods.TabIndex = 25;
            resources.ApplyResources(this.btnFinishedGoods, "btnFinishedGoods");
            // 
            // txtRevisionNum
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtRevisionNum.Appearance = appearance1;
            this.txtRevisionNum.AutoSize = false;
            this.txtRevisionNum.DBColumn = "RevisionNum";
            this.txtRevisionNum.EpiBinding = "HandbookDetail.RevisionNum";
            this.txtRevisionNum.EpiGuid = "07829fde-e4e1-4207-b1f3-eb198d439552";
            this.txtRevisionNum.Location = new System.Drawing.Point(282, 11);
            this.txtRevisionNum.Name = "txtRevisionNum";
            this.txtRevisionNum.Size = new System.Drawing.Size(72, 22);
            this.txtRevisionNum.TabIndex = 1;
            // 
            // txtPartNum
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.txtPartNum.Appearance = appearance2;
            this.txtPartNum.AutoSize = false;
            this.txtPartNum.DBColumn = "PartNum";
            this.txtPartNum.EpiBinding = "HandbookDetail.PartNum";
            this.txtPartNum.EpiGuid = "877d16c6-aac6-41b9-9c7a-7e52b8cbcd7a";
            this.txtPartNum.Location = new System.Drawing.Point(162, 11);
            this.txtPartNum.Name = "txtPartNum";
            this.txtPartNum.Size = new System.Drawing.Size(114, 22);
            this.txtPartNum.TabIndex = 0;
            // 
            // cmbUOM
            // 
            this.cmbUOM.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbUOM.DBColumn = "UOM";
            grdLineMtlList_DesignTimeLayout_Band_0.ColHeadersVisible = false;
            grdLineMtlList_DesignTimeLayout_Band_0.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            grdLineMtlList_DesignTimeLayout_Band_0.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbUOM.DisplayLayout.BandsSerializer.Add(grdLineMtlList_DesignTimeLayout_Band_0);
            this.cmbUOM.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbUOM.DisplayMember = "UOMCode";
            this.cmbUOM.EpiAltSearchMethod = null;
            this.cmbUOM.EpiBinding = "HandbookDetail.UOM";
            this.cmbUOM.EpiBOName = "Erp:BO:UOMSearch";
            this.cmbUOM.EpiFiltersParams = new string[] {
        "UOMClassIDColName=",
        "PartNumColName=?[PartNum]",
        "TargetUOMCodeColName=",
        "StockOnly=",
        "UOMClassID=",
        "RetrieveAll="};
            this.cmbUOM.EpiGuid = "543708ec-78b0-4aef-b792-15ca4332b245";
            this.cmbUOM.EpiTableName = "UOMConvList";
            this.cmbUOM.Location = new System.Drawing.Point(684, 11);
            this.cmbUOM.Name = "cmbUOM";
            this.cmbUOM.RetrieveOnActivate = true;
            this.cmbUOM.Size = new System.Drawing.Size(72, 22);
            this.cmbUOM.TabIndex = 4;
            this.cmbUOM.ValueMember = "UOMCode";
            // 
            // txtRegistryQuantity
            // 
            this.txtRegistryQuantity.AlwaysInEditMode = true;
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.txtRegistryQuantity.Appearance = appearance4;
            this.txtRegistryQuantity.DBColumn = "RegistryQuantity";
            this.txtRegistryQuantity.EpiBinding = "HandbookDetail.RegistryQuantity";
            this.txtRegistryQuantity.EpiGuid = "0456edaa-4206-40bb-aaf7-556f5df858fa";
            this.txtRegistryQuantity.EpiLabel = "lblRegistryQuantity";
            this.txtRegistryQuantity.Location = new System.Drawing.Point(564, 12);
            this.txtRegistryQuantity.MaskInput = "-nnnnnnnnnnnnnnn";
            this.txtRegistryQuantity.Name = "txtRegistryQuantity";
            this.txtRegistryQuantity.Nullable = true;
            this.txtRegistryQuantity.PromptChar = ' ';
            this.txtRegistryQuantity.Size = new System.Drawing.Size(114, 24);
            this.txtRegistryQuantity.TabIndex = 3;
            // 
            // txtDescription
            // 
            resources.ApplyResources(appearance5, "appearance4");
            this.txtDescription.Appearance = appearance5;
            this.txtDescription.AutoSize = false;
            this.txtDescription.DBColumn = "Description";
            this.txtDescription.EpiBinding = "HandbookDetail.Description";
            this.txtDescription.EpiGuid = "1fffaba1-c6f6-4a90-8135-d66eb9789dd2";
            this.txtDescription.EpiLabel = "lblDescription";
            this.txtDescription.Location = new System.Drawing.Point(162, 41);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(192, 22);
            this.txtDescription.TabIndex = 2;
            // 
            // txtCustomsItemNum
            // 
            resources.ApplyResources(appearance6, "appearance5");
            this.txtCustomsItemNum.Appearance = appearance6;
            this.txtCustomsItemNum.AutoSize = false;
            this.txtCustomsItemNum.DBColumn = "CustomsItemNum";
            this.txtCustomsItemNum.EpiBinding = "HandbookDetail.CustomsItemNum";
            this.txtCustomsItemNum.EpiGuid = "f4117d71-3b0b-4d76-a25b-86eaa9d03e07";
            this.txtCustomsItemNum.EpiLabel = "lblCustomsItemNum";
            this.txtCustomsItemNum.Location = new System.Drawing.Point(564, 41);
            this.txtCustomsItemNum.Name = "txtCustomsItemNum";
            this.txtCustomsItemNum.Size = new System.Drawing.Size(192, 22);
            this.txtCustomsItemNum.TabIndex = 5;
            // 
            // lblRegistryQuantity
            // 
            resources.ApplyResources(appearance7, "appearance6");
            this.lblRegistryQuantity.Appearance = appearance7;
            this.lblRegistryQuantity.EpiGuid = "02a3ad52-bb4e-4fce-9aff-76d755de5f57";
            this.lblRegistryQuantity.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRegistryQuantity.Location = new System.Drawing.Point(366, 12);
            this.lblRegistryQuantity.Name = "lblRegistryQuantity";
            this.lblRegistryQuantity.Size = new System.Drawing.Size(192, 20);
            this.lblRegistryQuantity.TabIndex = 17;
            resources.ApplyResources(this.lblRegistryQuantity, "lblRegistryQuantity");
            // 
            // lblDescription
            // 
            resources.ApplyResources(appearance8, "appearance7");
            this.lblDescription.Appearance = appearance8;
            this.lblDescription.EpiGuid = "7da51b0f-3cdc-41bf-9126-d83d67bf0ef9";
            this.lblDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDescription.Location = new System.Drawing.Point(36, 42);
            this.lblDescription.Name = "lblDescription";
            this.lblDescription.Size = new System.Drawing.Size(120, 20);
            this.lblDescription.TabIndex = 16;
            resources.ApplyResources(this.lblDescription, "lblDescription");
            // 
            // lblCustomsItemNum
            // 
            resources.ApplyResources(appearance9, "appearance8");
            this.lblCustomsItemNum.Appearance = appearance9;
            this.lblCustomsItemNum.EpiGuid = "90d06d0b-f0c6-45d6-b979-dd1e085bc389";
            this.lblCustomsItemNum.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustomsItemNum.Location = new System.Drawing.Point(366, 42);
            this.lblCustomsItemNum.Name = "lblCustomsItemNum";
            this.lblCustomsItemNum.Size = new System.Drawing.Size(192, 20);
            this.lblCustomsItemNum.TabIndex = 15;
            resources.ApplyResources(this.lblCustomsItemNum, "lblCustomsItemNum");
            // 
            // grdLineMtlList
            // 
            this.grdLineMtlList.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdLineMtlList.BaseCurrencyCols = new string[0];
            this.grdLineMtlList.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdLineMtlList.DisabledColumns = new string[0];
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col1.Header.VisiblePosition = 1;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col1.Hidden = true;
            resources.ApplyResources(appearance10, "appearance9");
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col2.CellAppearance = appearance10;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col2.Header.VisiblePosition = 2;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col2.Hidden = true;
            resources.ApplyResources(appearance11, "appearance10");
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col3.CellAppearance = appearance11;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col3.Header.VisiblePosition = 3;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col3.Width = 62;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col4.Header.VisiblePosition = 4;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col5.Header.VisiblePosition = 5;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col6.Header.VisiblePosition = 8;
            resources.ApplyResources(appearance12, "appearance11");
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col7.CellAppearance = appearance12;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col7.Header.VisiblePosition = 7;
            resources.ApplyResources(appearance13, "appearance12");
            HandbookMtlLine_DesignTimeLayout_UltraGridBand3_Col1.CellAppearance = appearance13;
            HandbookMtlLine_DesignTimeLayout_UltraGridBand3_Col1.Header.VisiblePosition = 9;
            resources.ApplyResources(appearance14, "appearance13");
            grdLineMtlList_DesignTimeLayout_Band_1_Column_0.CellAppearance = appearance14;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_0.Header.VisiblePosition = 10;
            resources.ApplyResources(appearance15, "appearance14");
            grdLineMtlList_DesignTimeLayout_Band_1_Column_1.CellAppearance = appearance15;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_1.Header.VisiblePosition = 12;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_2.Header.VisiblePosition = 11;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_3.Header.VisiblePosition = 0;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_3.Hidden = true;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_4.Header.VisiblePosition = 13;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_4.Hidden = true;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_5.Header.VisiblePosition = 14;
            grdLineMtlList_DesignTimeLayout_Band_1_Column_5.Hidden = true;
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col8.Header.VisiblePosition = 6;
            grdLineMtlList_DesignTimeLayout_Band_1.Columns.AddRange(new object[] {
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col1,
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col2,
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col3,
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col4,
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col5,
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col6,
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col7,
            HandbookMtlLine_DesignTimeLayout_UltraGridBand3_Col1,
            grdLineMtlList_DesignTimeLayout_Band_1_Column_0,
            grdLineMtlList_DesignTimeLayout_Band_1_Column_1,
            grdLineMtlList_DesignTimeLayout_Band_1_Column_2,
            grdLineMtlList_DesignTimeLayout_Band_1_Column_3,
            grdLineMtlList_DesignTimeLayout_Band_1_Column_4,
            grdLineMtlList_DesignTimeLayout_Band_1_Column_5,
            HandbookLineList_DesignTimeLayout_UltraGridBand1_Col8});
            this.grdLineMtlList.DisplayLayout.BandsSerializer.Add(grdLineMtlList_DesignTimeLayout_Band_1);
            this.grdLineMtlList.DisplayLayout.MaxBandDepth = 1;
            this.grdLineMtlList.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdLineMtlList.DocCurrencyCols = new string[0];
            this.grdLineMtlList.EpiBinding = "HandbookMtlLine";
            this.grdLineMtlList.EpiGuid = "55460ad4-a261-4b68-a258-f049ad4eb34b";
            this.grdLineMtlList.Location = new System.Drawing.Point(6, 120);
            this.grdLineMtlList.Name = "grdLineMtlList";
            this.grdLineMtlList.PreserveColSettings = new string[0];
            this.grdLineMtlList.Size = new System.Drawing.Size(768, 259);
            this.grdLineMtlList.TabIndex = 26;
            resources.ApplyResources(this.grdLineMtlList, "grdLineMtlList");
            // 
            // btnRetrieveMtl
            // 
            this.btnRetrieveMtl.DBColumn = "RetrieveMtlLines";
            this.btnRetrieveMtl.EpiBinding = "HandbookDetail.RetrieveMtlLines";
            this.btnRetrieveMtl.EpiGuid = "1c643284-4944-4127-9bbf-36a32328409d";
            this.btnRetrieveMtl.Location = new System.Drawing.Point(18, 90);
            this.btnRetrieveMtl.Name = "btnRetrieveMtl";
            this.btnRetrieveMtl.Size = new System.Drawing.Size(102, 22);
            this.btnRetrieveMtl.TabIndex = 27;
            resources.ApplyResources(this.btnRetrieveMtl, "btnRetrieveMtl");
            this.Controls.Add(this.btnRetrieveMtl);
            this.Controls.Add(this.grdLineMtlList);
            this.Controls.Add(this.grpHandookLine);
            this.Name = "ChildDetailPanel";
            this.Size = new System.Drawing.Size(795, 392);
            this.Controls.SetChildIndex(this.grpHandookLine, 0);
            this.Controls.SetChildIndex(this.grdLineMtlList, 0);
            this.Controls.SetChildIndex(this.btnRetrieveMtl, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpHandookLine)).EndInit();
            this.grpHandookLine.ResumeLayout(false);
            this.grpHandookLine.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtRevisionNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPartNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUOM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRegistryQuantity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomsItemNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdLineMtlList)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
