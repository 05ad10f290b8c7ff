namespace Erp.UI.App.CNCustomsHandbookEntry
{
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private System.ComponentModel.IContainer components;
        public Ice.Lib.Framework.EpiButton btnHandbook;
        public Ice.Lib.Framework.EpiTextBox txtHandbookCode;
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        private Ice.Lib.Framework.EpiLabel lblContractNumber;
        private Ice.Lib.Framework.EpiLabel lblPlanAllocationRate;
        private Ice.Lib.Framework.EpiLabel lblCurrencyCode;
        private Ice.Lib.Framework.EpiLabel lblGuaranteeAmt;
        private Ice.Lib.Framework.EpiLabel lblDeposit;
        private Ice.Lib.Framework.EpiLabel lblCloseDate;
        private Ice.Lib.Framework.EpiLabel lblClosed;
        private Ice.Lib.Framework.EpiLabel lblEndDate;
        private Ice.Lib.Framework.EpiLabel lblStartDate;
        internal Erp.UI.Controls.Combos.CurrencyCombo cmbCurrencyCode;
        private Ice.Lib.Framework.EpiTextBox txtContractNumber;
        private Ice.Lib.Framework.EpiCurrencyEditor curGuaranteeAmt;
        private Ice.Lib.Framework.EpiCurrencyEditor curDeposit;
        private Ice.Lib.Framework.EpiCheckBox chkClosed;
        private Ice.Lib.Framework.EpiDateTimeEditor dteCloseDate;
        private Ice.Lib.Framework.EpiDateTimeEditor dteEndDate;
        private Ice.Lib.Framework.EpiDateTimeEditor dteStartDate;
        private Ice.Lib.Framework.EpiNumericEditor numPlanAllocationRate;

        public DetailPanel()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            this.btnHandbook = new Ice.Lib.Framework.EpiButton();
            this.txtHandbookCode = new Ice.Lib.Framework.EpiTextBox();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.numPlanAllocationRate = new Ice.Lib.Framework.EpiNumericEditor();
            this.cmbCurrencyCode = new Erp.UI.Controls.Combos.CurrencyCombo();
            this.txtContractNumber = new Ice.Lib.Framework.EpiTextBox();
            this.curGuaranteeAmt = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.curDeposit = new Ice.Lib.Framework.EpiCurrencyEditor();
            this.chkClosed = new Ice.Lib.Framework.EpiCheckBox();
            this.dteCloseDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.dteEndDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.dteStartDate = new Ice.Lib.Framework.EpiDateTimeEditor();
            this.lblContractNumber = new Ice.Lib.Framework.EpiLabel();
            this.lblPlanAllocationRate = new Ice.Lib.Framework.EpiLabel();
            this.lblCurrencyCode = new Ice.Lib.Framework.EpiLabel();
            this.lblGuaranteeAmt = new Ice.Lib.Framework.EpiLabel();
            this.lblDeposit = new Ice.Lib.Framework.EpiLabel();
            this.lblCloseDate = new Ice.Lib.Framework.EpiLabel();
            this.lblClosed = new Ice.Lib.Framework.EpiLabel();
            this.lblEndDate = new Ice.Lib.Framework.EpiLabel();
            this.lblStartDate = new Ice.Lib.Framework.EpiLabel();
            ((System.ComponentModel.ISupportInitialize)(this.txtHandbookCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPlanAllocationRate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curGuaranteeAmt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDeposit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCloseDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate)).BeginInit();
            this.SuspendLayout();
            // 
            // btnHandbook
            // 
            this.btnHandbook.DBColumn = "HandbookCodeSearch";
            this.btnHandbook.EpiBinding = "HandbookHeader.HandbookCodeSearch";
            this.btnHandbook.EpiGuid = "9d23bb59-ae37-4fca-9a3a-bd97b548cc98";
            this.btnHandbook.EpiKeyField = true;
            this.btnHandbook.Location = new System.Drawing.Point(84, 10);
            this.btnHandbook.Name = "btnHandbook";
            this.btnHandbook.Size = new System.Drawing.Size(145, 22);
            this.btnHandbook.TabIndex = 7;
            this.btnHandbook.TabStop = false;
            resources.ApplyResources(this.btnHandbook, "btnHandbook");
            this.btnHandbook.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // txtHandbookCode
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.txtHandbookCode.Appearance = appearance1;
            this.txtHandbookCode.AutoSize = false;
            this.txtHandbookCode.DBColumn = "HandbookCode";
            this.txtHandbookCode.EpiBinding = "HandbookHeader.HandbookCode";
            this.txtHandbookCode.EpiGuid = "46567b2e-6bc0-4967-be35-a0ec6843838f";
            this.txtHandbookCode.EpiKeyField = true;
            this.txtHandbookCode.EpiLabel = "btnHandbook";
            this.txtHandbookCode.Location = new System.Drawing.Point(234, 10);
            this.txtHandbookCode.Name = "txtHandbookCode";
            this.txtHandbookCode.Size = new System.Drawing.Size(121, 22);
            this.txtHandbookCode.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.numPlanAllocationRate);
            this.groupBox1.Controls.Add(this.cmbCurrencyCode);
            this.groupBox1.Controls.Add(this.txtContractNumber);
            this.groupBox1.Controls.Add(this.curGuaranteeAmt);
            this.groupBox1.Controls.Add(this.curDeposit);
            this.groupBox1.Controls.Add(this.chkClosed);
            this.groupBox1.Controls.Add(this.dteCloseDate);
            this.groupBox1.Controls.Add(this.dteEndDate);
            this.groupBox1.Controls.Add(this.dteStartDate);
            this.groupBox1.Controls.Add(this.lblContractNumber);
            this.groupBox1.Controls.Add(this.lblPlanAllocationRate);
            this.groupBox1.Controls.Add(this.lblCurrencyCode);
            this.groupBox1.Controls.Add(this.lblGuaranteeAmt);
            this.groupBox1.Controls.Add(this.lblDeposit);
            this.groupBox1.Controls.Add(this.lblCloseDate);
            this.groupBox1.Controls.Add(this.lblClosed);
            this.groupBox1.Controls.Add(this.lblEndDate);
            this.groupBox1.Controls.Add(this.lblStartDate);
            this.groupBox1.Controls.Add(this.btnHandbook);
            this.groupBox1.Controls.Add(this.txtHandbookCode);
            this.groupBox1.EpiGuid = "810241f6-e91e-4112-be62-f77982737f3c";
            this.groupBox1.Location = new System.Drawing.Point(6, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(564, 324);
            this.groupBox1.TabIndex = 11;
            // 
            // numPlanAllocationRate
            // 
            this.numPlanAllocationRate.AlwaysInEditMode = true;
            appearance2.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.numPlanAllocationRate.Appearance = appearance2;
            this.numPlanAllocationRate.DBColumn = "PlanAllocationRate";
            this.numPlanAllocationRate.EpiBinding = "HandbookHeader.PlanAllocationRate";
            this.numPlanAllocationRate.EpiGuid = "22ad1836-fca2-496f-b58f-c7e57b21b0b2";
            this.numPlanAllocationRate.EpiLabel = "lblPlanAllocationRate";
            this.numPlanAllocationRate.Location = new System.Drawing.Point(234, 244);
            this.numPlanAllocationRate.MaskInput = "-nnnnnnnnnnnnnnn";
            this.numPlanAllocationRate.Name = "numPlanAllocationRate";
            this.numPlanAllocationRate.Nullable = true;
            this.numPlanAllocationRate.PromptChar = ' ';
            this.numPlanAllocationRate.Size = new System.Drawing.Size(193, 21);
            this.numPlanAllocationRate.TabIndex = 8;
            // 
            // cmbCurrencyCode
            // 
            this.cmbCurrencyCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cmbCurrencyCode.DBColumn = "CurrencyCode";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cmbCurrencyCode.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cmbCurrencyCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.cmbCurrencyCode.EpiAltSearchMethod = null;
            this.cmbCurrencyCode.EpiBinding = "HandbookHeader.CurrencyCode";
            this.cmbCurrencyCode.EpiGuid = "44374899-fbc4-4999-8a00-937ad9c3967d";
            this.cmbCurrencyCode.EpiLabel = "lblCurrencyCode";
            this.cmbCurrencyCode.Location = new System.Drawing.Point(234, 213);
            this.cmbCurrencyCode.Name = "cmbCurrencyCode";
            this.cmbCurrencyCode.Size = new System.Drawing.Size(193, 22);
            this.cmbCurrencyCode.TabIndex = 7;
            // 
            // txtContractNumber
            // 
            this.txtContractNumber.AlwaysInEditMode = true;
            appearance3.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.txtContractNumber.Appearance = appearance3;
            this.txtContractNumber.AutoSize = false;
            this.txtContractNumber.DBColumn = "ContractNumber";
            this.txtContractNumber.EpiBinding = "HandbookHeader.ContractNumber";
            this.txtContractNumber.EpiGuid = "ef9dd39d-75ee-4d63-8c17-a33392d976cb";
            this.txtContractNumber.EpiLabel = "lblContractNumber";
            this.txtContractNumber.Location = new System.Drawing.Point(234, 274);
            this.txtContractNumber.Name = "txtContractNumber";
            this.txtContractNumber.Size = new System.Drawing.Size(193, 22);
            this.txtContractNumber.TabIndex = 9;
            // 
            // curGuaranteeAmt
            // 
            appearance5.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.curGuaranteeAmt.Appearance = appearance5;
            this.curGuaranteeAmt.DBColumn = "GuaranteeAmt";
            this.curGuaranteeAmt.EpiBinding = "HandbookHeader.GuaranteeAmt";
            this.curGuaranteeAmt.EpiGuid = "26d11722-1f78-4aa7-b612-680afe58fd24";
            this.curGuaranteeAmt.EpiLabel = "lblGuaranteeAmt";
            this.curGuaranteeAmt.Location = new System.Drawing.Point(234, 184);
            this.curGuaranteeAmt.Name = "curGuaranteeAmt";
            this.curGuaranteeAmt.PromptChar = ' ';
            this.curGuaranteeAmt.Size = new System.Drawing.Size(193, 21);
            this.curGuaranteeAmt.TabIndex = 6;
            // 
            // curDeposit
            // 
            appearance4.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.curDeposit.Appearance = appearance4;
            this.curDeposit.DBColumn = "Deposit";
            this.curDeposit.EpiBinding = "HandbookHeader.Deposit";
            this.curDeposit.EpiGuid = "dee12878-5324-415f-a67e-5867d0c5f476";
            this.curDeposit.EpiLabel = "lblDeposit";
            this.curDeposit.Location = new System.Drawing.Point(234, 155);
            this.curDeposit.Name = "curDeposit";
            this.curDeposit.PromptChar = ' ';
            this.curDeposit.Size = new System.Drawing.Size(193, 21);
            this.curDeposit.TabIndex = 5;
            // 
            // chkClosed
            // 
            this.chkClosed.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkClosed.DBColumn = "Closed";
            this.chkClosed.EpiBinding = "HandbookHeader.Closed";
            this.chkClosed.EpiGuid = "a88b523e-ee78-4695-8656-2a0043fa967e";
            this.chkClosed.EpiLabel = "lblClosed";
            this.chkClosed.Location = new System.Drawing.Point(234, 97);
            this.chkClosed.Name = "chkClosed";
            this.chkClosed.Size = new System.Drawing.Size(16, 24);
            this.chkClosed.TabIndex = 3;
            resources.ApplyResources(this.chkClosed, "chkClosed");
            // 
            // dteCloseDate
            // 
            appearance6.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteCloseDate.Appearance = appearance6;
            this.dteCloseDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteCloseDate.DBColumn = "CloseDate";
            this.dteCloseDate.EpiBinding = "HandbookHeader.CloseDate";
            this.dteCloseDate.EpiGuid = "1149aa91-1858-46ab-9526-f600568390c7";
            this.dteCloseDate.EpiLabel = "lblCloseDate";
            this.dteCloseDate.Location = new System.Drawing.Point(234, 126);
            this.dteCloseDate.Name = "dteCloseDate";
            this.dteCloseDate.Size = new System.Drawing.Size(193, 21);
            this.dteCloseDate.TabIndex = 4;
            this.dteCloseDate.Value = null;
            // 
            // dteEndDate
            // 
            appearance7.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteEndDate.Appearance = appearance7;
            this.dteEndDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteEndDate.DBColumn = "EndDate";
            this.dteEndDate.EpiBinding = "HandbookHeader.EndDate";
            this.dteEndDate.EpiGuid = "43c8ddc8-1f20-4117-93f9-7266d0bbe1ab";
            this.dteEndDate.EpiLabel = "lblEndDate";
            this.dteEndDate.Location = new System.Drawing.Point(234, 68);
            this.dteEndDate.Name = "dteEndDate";
            this.dteEndDate.Size = new System.Drawing.Size(193, 21);
            this.dteEndDate.TabIndex = 2;
            this.dteEndDate.Value = null;
            // 
            // dteStartDate
            // 
            appearance8.ForeColorDisabled = System.Drawing.SystemColors.WindowText;
            this.dteStartDate.Appearance = appearance8;
            this.dteStartDate.AutoFillDate = Infragistics.Win.UltraWinMaskedEdit.AutoFillDate.Year;
            this.dteStartDate.DBColumn = "StartDate";
            this.dteStartDate.EpiBinding = "HandbookHeader.StartDate";
            this.dteStartDate.EpiGuid = "bd988145-b16c-4cd9-a58a-2b9b5c1e1868";
            this.dteStartDate.EpiLabel = "lblStartDate";
            this.dteStartDate.Location = new System.Drawing.Point(234, 39);
            this.dteStartDate.Name = "dteStartDate";
            this.dteStartDate.Size = new System.Drawing.Size(193, 21);
            this.dteStartDate.TabIndex = 1;
            this.dteStartDate.Value = null;
            // 
            // lblContractNumber
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblContractNumber.Appearance = appearance9;
            this.lblContractNumber.EpiGuid = "01244722-76e3-4cb6-ade8-542e42f85963";
            this.lblContractNumber.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblContractNumber.Location = new System.Drawing.Point(12, 275);
            this.lblContractNumber.Name = "lblContractNumber";
            this.lblContractNumber.Size = new System.Drawing.Size(217, 20);
            this.lblContractNumber.TabIndex = 16;
            resources.ApplyResources(this.lblContractNumber, "lblContractNumber");
            // 
            // lblPlanAllocationRate
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblPlanAllocationRate.Appearance = appearance10;
            this.lblPlanAllocationRate.EpiGuid = "7c414b1c-0143-466b-9ad2-4a5be96859c3";
            this.lblPlanAllocationRate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPlanAllocationRate.Location = new System.Drawing.Point(12, 245);
            this.lblPlanAllocationRate.Name = "lblPlanAllocationRate";
            this.lblPlanAllocationRate.Size = new System.Drawing.Size(217, 20);
            this.lblPlanAllocationRate.TabIndex = 15;
            resources.ApplyResources(this.lblPlanAllocationRate, "lblPlanAllocationRate");
            // 
            // lblCurrencyCode
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblCurrencyCode.Appearance = appearance11;
            this.lblCurrencyCode.EpiGuid = "5b40f797-3788-4d98-bd61-a1d7b7b928bd";
            this.lblCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCurrencyCode.Location = new System.Drawing.Point(12, 214);
            this.lblCurrencyCode.Name = "lblCurrencyCode";
            this.lblCurrencyCode.Size = new System.Drawing.Size(217, 20);
            this.lblCurrencyCode.TabIndex = 14;
            resources.ApplyResources(this.lblCurrencyCode, "lblCurrencyCode");
            // 
            // lblGuaranteeAmt
            // 
            resources.ApplyResources(appearance12, "appearance12");
            this.lblGuaranteeAmt.Appearance = appearance12;
            this.lblGuaranteeAmt.EpiGuid = "b24217a3-9998-47b4-8c6d-0c509472e993";
            this.lblGuaranteeAmt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblGuaranteeAmt.Location = new System.Drawing.Point(12, 185);
            this.lblGuaranteeAmt.Name = "lblGuaranteeAmt";
            this.lblGuaranteeAmt.Size = new System.Drawing.Size(217, 20);
            this.lblGuaranteeAmt.TabIndex = 13;
            resources.ApplyResources(this.lblGuaranteeAmt, "lblGuaranteeAmt");
            // 
            // lblDeposit
            // 
            resources.ApplyResources(appearance13, "appearance13");
            this.lblDeposit.Appearance = appearance13;
            this.lblDeposit.EpiGuid = "89469e28-6362-48b9-841b-306e41aaaf86";
            this.lblDeposit.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDeposit.Location = new System.Drawing.Point(12, 156);
            this.lblDeposit.Name = "lblDeposit";
            this.lblDeposit.Size = new System.Drawing.Size(217, 20);
            this.lblDeposit.TabIndex = 12;
            resources.ApplyResources(this.lblDeposit, "lblDeposit");
            // 
            // lblCloseDate
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblCloseDate.Appearance = appearance14;
            this.lblCloseDate.EpiGuid = "586cd185-6ec8-4688-a470-17ed51d60e9e";
            this.lblCloseDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCloseDate.Location = new System.Drawing.Point(12, 127);
            this.lblCloseDate.Name = "lblCloseDate";
            this.lblCloseDate.Size = new System.Drawing.Size(217, 20);
            this.lblCloseDate.TabIndex = 11;
            resources.ApplyResources(this.lblCloseDate, "lblCloseDate");
            // 
            // lblClosed
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblClosed.Appearance = appearance15;
            this.lblClosed.EpiGuid = "9256009a-3d96-4676-b15e-c164516a2dc9";
            this.lblClosed.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblClosed.Location = new System.Drawing.Point(12, 98);
            this.lblClosed.Name = "lblClosed";
            this.lblClosed.Size = new System.Drawing.Size(217, 20);
            this.lblClosed.TabIndex = 10;
            resources.ApplyResources(this.lblClosed, "lblClosed");
            // 
            // lblEndDate
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblEndDate.Appearance = appearance16;
            this.lblEndDate.EpiGuid = "adbe9e84-6edd-4973-8088-11ee6cebef35";
            this.lblEndDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblEndDate.Location = new System.Drawing.Point(12, 69);
            this.lblEndDate.Name = "lblEndDate";
            this.lblEndDate.Size = new System.Drawing.Size(217, 20);
            this.lblEndDate.TabIndex = 9;
            resources.ApplyResources(this.lblEndDate, "lblEndDate");
            // 
            // lblStartDate
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblStartDate.Appearance = appearance17;
            this.lblStartDate.EpiGuid = "e818ed12-511b-4afb-9e18-972b9fffc7a7";
            this.lblStartDate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblStartDate.Location = new System.Drawing.Point(12, 40);
            this.lblStartDate.Name = "lblStartDate";
            this.lblStartDate.Size = new System.Drawing.Size(217, 20);
            this.lblStartDate.TabIndex = 8;
            resources.ApplyResources(this.lblStartDate, "lblStartDate");
            // 
            // DetailPanel
            // 
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(686, 364);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.txtHandbookCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numPlanAllocationRate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContractNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curGuaranteeAmt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.curDeposit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkClosed)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteCloseDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dteStartDate)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
