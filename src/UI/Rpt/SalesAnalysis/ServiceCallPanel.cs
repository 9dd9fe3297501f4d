namespace Erp.UI.Rpt.SalesAnalysis
{
    /// <summary>
    /// Summary description for ServiceCallPanel.
    /// </summary>    
    public class ServiceCallPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public ServiceCallPanel()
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
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceCallPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FSCallCdList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdServiceCall_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdServiceCall_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CallCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdServiceCall_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CallDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdServiceCall_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdServiceCall_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdServiceCall = new Ice.Lib.Framework.EpiUltraGrid();
            this.fsCallCdListDataSet1 = new Erp.BO.FSCallCdListDataSet();
            this.btnServiceCallList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsCallCdListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdServiceCall
            // 
            this.grdServiceCall.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdServiceCall.BaseCurrencyCols = new string[0];
            this.grdServiceCall.DataSource = this.fsCallCdListDataSet1.FSCallCdList;
            this.grdServiceCall.DisabledColumns = new string[0];
            this.grdServiceCall.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdServiceCall.DisplayLayout.AddNewBox.Prompt");
            this.grdServiceCall.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            resources.ApplyResources(ultraGridBand1, "ultraGridBand1");
            grdServiceCall_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
            grdServiceCall_DisplayLayout_Band0_Column1.Hidden = true;
            grdServiceCall_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
            grdServiceCall_DisplayLayout_Band0_Column2.Width = 106;
            grdServiceCall_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
            grdServiceCall_DisplayLayout_Band0_Column3.Width = 273;
            grdServiceCall_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
            grdServiceCall_DisplayLayout_Band0_Column4.Width = 86;
            grdServiceCall_DisplayLayout_Band0_Column5.Header.VisiblePosition = 5;
            grdServiceCall_DisplayLayout_Band0_Column5.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            grdServiceCall_DisplayLayout_Band0_Column1,
            grdServiceCall_DisplayLayout_Band0_Column2,
            grdServiceCall_DisplayLayout_Band0_Column3,
            grdServiceCall_DisplayLayout_Band0_Column4,
            grdServiceCall_DisplayLayout_Band0_Column5});
            this.grdServiceCall.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdServiceCall.DisplayLayout.MaxBandDepth = 1;
            this.grdServiceCall.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMultiColumn;
            this.grdServiceCall.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdServiceCall.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdServiceCall.DocCurrencyCols = new string[0];
            this.grdServiceCall.EpiBinding = "serviceCallList";
            this.grdServiceCall.EpiGuid = "eadb6dcd-f60c-4a7c-b1df-c46ceff4283f";
            this.grdServiceCall.Location = new System.Drawing.Point(8, 32);
            this.grdServiceCall.Name = "grdServiceCall";
            this.grdServiceCall.PreserveColSettings = new string[0];
            this.grdServiceCall.Size = new System.Drawing.Size(544, 248);
            this.grdServiceCall.TabIndex = 121;
            resources.ApplyResources(this.grdServiceCall, "grdServiceCall");
            // 
            // fsCallCdListDataSet1
            // 
            this.fsCallCdListDataSet1.DataSetName = "FSCallCdListDataSet";
            this.fsCallCdListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.fsCallCdListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnServiceCallList
            // 
            this.btnServiceCallList.DBColumn = "ServiceCall";
            this.btnServiceCallList.EpiBinding = "ReportParam.ServiceCall";
            this.btnServiceCallList.EpiGuid = "87ccc88d-9fec-45c0-959a-d5101003ece4";
            this.btnServiceCallList.Location = new System.Drawing.Point(8, 7);
            this.btnServiceCallList.Name = "btnServiceCallList";
            this.btnServiceCallList.Size = new System.Drawing.Size(136, 22);
            this.btnServiceCallList.TabIndex = 135;
            resources.ApplyResources(this.btnServiceCallList, "btnServiceCallList");
            this.btnServiceCallList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // ServiceCallPanel
            // 
            this.Controls.Add(this.btnServiceCallList);
            this.Controls.Add(this.grdServiceCall);
            this.Name = "ServiceCallPanel";
            this.Size = new System.Drawing.Size(560, 288);
            this.Controls.SetChildIndex(this.grdServiceCall, 0);
            this.Controls.SetChildIndex(this.btnServiceCallList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdServiceCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsCallCdListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion Component Designer generated code
		public Ice.Lib.Framework.EpiUltraGrid grdServiceCall;
        private Ice.Lib.Framework.EpiButton btnServiceCallList;
        private Erp.BO.FSCallCdListDataSet fsCallCdListDataSet1;
    }
}
