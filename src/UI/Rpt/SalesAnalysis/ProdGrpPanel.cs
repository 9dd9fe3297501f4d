namespace Erp.UI.Rpt.SalesAnalysis
{
    /// <summary>
    /// Summary description for ProdGrpPanel.
    /// </summary>    
    public class ProdGrpPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiButton btnProdGrpList;
        /// <summary>
        /// The grid is bound to this set's ProdGrupList; the band's column keys must match its
        /// column names.
        /// </summary>
        private Erp.BO.ProdGrupListDataSet prodGrupListDataSet1;
        public Ice.Lib.Framework.EpiUltraGrid grdProdGrp;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ProdGrpPanel()
        {
            // This call is required by the Win Form Designer.
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                // InitializeComponent never assigns components, so it stays null here.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // Runs for both disposing and finalizer calls.
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProdGrpPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ProdGrupList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProdGrp_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProdGrp_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProdGrp_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Description");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProdGrp_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PlantName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProdGrp_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PersonIDName");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProdGrp_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdProdGrp_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.btnProdGrpList = new Ice.Lib.Framework.EpiButton();
            this.grdProdGrp = new Ice.Lib.Framework.EpiUltraGrid();
            this.prodGrupListDataSet1 = new Erp.BO.ProdGrupListDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdProdGrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodGrupListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnProdGrpList
            // 
            this.btnProdGrpList.DBColumn = "ProdGrps";
            this.btnProdGrpList.EpiBinding = "ReportParam.ProdGrps";
            this.btnProdGrpList.EpiGuid = "5c738455-f83a-46ad-918e-8144cf8d1f5c";
            this.btnProdGrpList.Location = new System.Drawing.Point(8, 7);
            this.btnProdGrpList.Name = "btnProdGrpList";
            this.btnProdGrpList.Size = new System.Drawing.Size(142, 22);
            this.btnProdGrpList.TabIndex = 179;
            resources.ApplyResources(this.btnProdGrpList, "btnProdGrpList");
            this.btnProdGrpList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grdProdGrp
            // 
            this.grdProdGrp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdProdGrp.BaseCurrencyCols = new string[0];
            this.grdProdGrp.DataSource = this.prodGrupListDataSet1.ProdGrupList;
            this.grdProdGrp.DisabledColumns = new string[0];
            this.grdProdGrp.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdProdGrp.DisplayLayout.AddNewBox.Prompt");
            this.grdProdGrp.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            resources.ApplyResources(ultraGridBand1, "ultraGridBand1");
            grdProdGrp_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
            grdProdGrp_DisplayLayout_Band0_Column1.Hidden = true;
            grdProdGrp_DisplayLayout_Band0_Column2.Header.Caption = resources.GetString("resource.Caption");
            grdProdGrp_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
            grdProdGrp_DisplayLayout_Band0_Column2.Width = 116;
            grdProdGrp_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
            grdProdGrp_DisplayLayout_Band0_Column3.Width = 298;
            grdProdGrp_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
            grdProdGrp_DisplayLayout_Band0_Column4.Hidden = true;
            grdProdGrp_DisplayLayout_Band0_Column5.Header.VisiblePosition = 4;
            grdProdGrp_DisplayLayout_Band0_Column5.Hidden = true;
            grdProdGrp_DisplayLayout_Band0_Column6.Header.VisiblePosition = 5;
            grdProdGrp_DisplayLayout_Band0_Column6.Width = 85;
            grdProdGrp_DisplayLayout_Band0_Column7.Header.VisiblePosition = 7;
            grdProdGrp_DisplayLayout_Band0_Column7.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            grdProdGrp_DisplayLayout_Band0_Column1,
            grdProdGrp_DisplayLayout_Band0_Column2,
            grdProdGrp_DisplayLayout_Band0_Column3,
            grdProdGrp_DisplayLayout_Band0_Column4,
            grdProdGrp_DisplayLayout_Band0_Column5,
            grdProdGrp_DisplayLayout_Band0_Column6,
            grdProdGrp_DisplayLayout_Band0_Column7});
            this.grdProdGrp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdProdGrp.DisplayLayout.MaxBandDepth = 1;
            this.grdProdGrp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMultiColumn;
            this.grdProdGrp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdProdGrp.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdProdGrp.DocCurrencyCols = new string[0];
            this.grdProdGrp.EpiBinding = "prodgrpList";
            this.grdProdGrp.EpiGuid = "95690a4d-34cd-4af3-a06b-f756361fd9f6";
            this.grdProdGrp.Location = new System.Drawing.Point(8, 32);
            this.grdProdGrp.Name = "grdProdGrp";
            this.grdProdGrp.PreserveColSettings = new string[0];
            this.grdProdGrp.Size = new System.Drawing.Size(520, 216);
            this.grdProdGrp.TabIndex = 178;
            resources.ApplyResources(this.grdProdGrp, "grdProdGrp");
            // 
            // prodGrupListDataSet1
            // 
            this.prodGrupListDataSet1.DataSetName = "ProdGrupListDataSet";
            this.prodGrupListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.prodGrupListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ProdGrpPanel
            // 
            this.Controls.Add(this.btnProdGrpList);
            this.Controls.Add(this.grdProdGrp);
            this.Name = "ProdGrpPanel";
            this.Size = new System.Drawing.Size(536, 256);
            this.Controls.SetChildIndex(this.grdProdGrp, 0);
            this.Controls.SetChildIndex(this.btnProdGrpList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdProdGrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.prodGrupListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
    }
}
