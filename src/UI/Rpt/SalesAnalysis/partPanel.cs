namespace Erp.UI.Rpt.SalesAnalysis
{
    /// <summary>
    /// Summary description for partPanel.
    /// </summary>    
    public class partPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public partPanel()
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
				try
				{
					this.grdPartList.InitializeLayout -= new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.epiUltraGrid1_InitializeLayout);
				}
				catch
				{
					Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
				}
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(partPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand grdPartList_DisplayLayout_Band0 = new Infragistics.Win.UltraWinGrid.UltraGridBand("PartList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PartDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SearchWord");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TypeCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Method");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NonStock");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ProdCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ClassID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("OnHold");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("InActive");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackLots");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhantomBom");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackSerialNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TrackDimension");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("IUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PUM");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("QtyBearing");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotMfgBatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotBatch");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotMfgLot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotHeat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotFirmware");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotBeforeDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotMfgDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotCureDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("LotExpDt");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn grdPartList_DisplayLayout_Band0_Column29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdPartList = new Ice.Lib.Framework.EpiUltraGrid();
            this.partListDataSet1 = new Erp.BO.PartListDataSet();
            this.btnPartList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdPartList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdPartList
            // 
            this.grdPartList.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.grdPartList.BaseCurrencyCols = new string[0];
            this.grdPartList.DataSource = this.partListDataSet1.PartList;
            this.grdPartList.DisabledColumns = new string[0];
            this.grdPartList.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdPartList.DisplayLayout.AddNewBox.Prompt");
            this.grdPartList.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            grdPartList_DisplayLayout_Band0_Column1.Header.VisiblePosition = 0;
            grdPartList_DisplayLayout_Band0_Column1.Width = 21;
            grdPartList_DisplayLayout_Band0_Column2.Header.VisiblePosition = 1;
            grdPartList_DisplayLayout_Band0_Column2.Width = 79;
            grdPartList_DisplayLayout_Band0_Column3.Header.VisiblePosition = 2;
            grdPartList_DisplayLayout_Band0_Column3.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column4.Header.VisiblePosition = 3;
            grdPartList_DisplayLayout_Band0_Column4.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column5.Header.VisiblePosition = 4;
            grdPartList_DisplayLayout_Band0_Column5.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column6.Header.VisiblePosition = 5;
            grdPartList_DisplayLayout_Band0_Column6.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column7.Header.VisiblePosition = 6;
            grdPartList_DisplayLayout_Band0_Column7.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column8.Header.VisiblePosition = 7;
            grdPartList_DisplayLayout_Band0_Column8.Width = 34;
            grdPartList_DisplayLayout_Band0_Column9.Header.VisiblePosition = 8;
            grdPartList_DisplayLayout_Band0_Column9.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column10.Header.VisiblePosition = 9;
            grdPartList_DisplayLayout_Band0_Column10.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column11.Header.VisiblePosition = 10;
            grdPartList_DisplayLayout_Band0_Column11.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column12.Header.VisiblePosition = 11;
            grdPartList_DisplayLayout_Band0_Column12.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column13.Header.VisiblePosition = 12;
            grdPartList_DisplayLayout_Band0_Column13.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column14.Header.VisiblePosition = 13;
            grdPartList_DisplayLayout_Band0_Column14.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column15.Header.VisiblePosition = 14;
            grdPartList_DisplayLayout_Band0_Column15.Hidden = true;
            grdPartList_DisplayLayout_Band0_Column16.Header.VisiblePosition = 15;
            grdPartList_DisplayLayout_Band0_Column16.Width = 26;
            grdPartList_DisplayLayout_Band0_Column17.Header.VisiblePosition = 17;
            grdPartList_DisplayLayout_Band0_Column17.Width = 26;
            grdPartList_DisplayLayout_Band0_Column18.Header.VisiblePosition = 20;
            grdPartList_DisplayLayout_Band0_Column18.Width = 19;
            grdPartList_DisplayLayout_Band0_Column19.Header.VisiblePosition = 18;
            grdPartList_DisplayLayout_Band0_Column19.Width = 27;
            grdPartList_DisplayLayout_Band0_Column20.Header.VisiblePosition = 21;
            grdPartList_DisplayLayout_Band0_Column20.Width = 18;
            grdPartList_DisplayLayout_Band0_Column21.Header.VisiblePosition = 22;
            grdPartList_DisplayLayout_Band0_Column21.Width = 22;
            grdPartList_DisplayLayout_Band0_Column22.Header.VisiblePosition = 24;
            grdPartList_DisplayLayout_Band0_Column22.Width = 34;
            grdPartList_DisplayLayout_Band0_Column23.Header.VisiblePosition = 25;
            grdPartList_DisplayLayout_Band0_Column23.Width = 25;
            grdPartList_DisplayLayout_Band0_Column24.Header.VisiblePosition = 26;
            grdPartList_DisplayLayout_Band0_Column24.Width = 42;
            grdPartList_DisplayLayout_Band0_Column25.Header.VisiblePosition = 27;
            grdPartList_DisplayLayout_Band0_Column25.Width = 43;
            grdPartList_DisplayLayout_Band0_Column26.Header.VisiblePosition = 28;
            grdPartList_DisplayLayout_Band0_Column26.Width = 27;
            grdPartList_DisplayLayout_Band0_Column27.Header.VisiblePosition = 29;
            grdPartList_DisplayLayout_Band0_Column27.Width = 31;
            grdPartList_DisplayLayout_Band0_Column28.Header.VisiblePosition = 30;
            grdPartList_DisplayLayout_Band0_Column28.Width = 41;
            grdPartList_DisplayLayout_Band0_Column29.Header.VisiblePosition = 19;
            grdPartList_DisplayLayout_Band0_Column29.Hidden = true;
            grdPartList_DisplayLayout_Band0.Columns.AddRange(new object[] {
            grdPartList_DisplayLayout_Band0_Column1,
            grdPartList_DisplayLayout_Band0_Column2,
            grdPartList_DisplayLayout_Band0_Column3,
            grdPartList_DisplayLayout_Band0_Column4,
            grdPartList_DisplayLayout_Band0_Column5,
            grdPartList_DisplayLayout_Band0_Column6,
            grdPartList_DisplayLayout_Band0_Column7,
            grdPartList_DisplayLayout_Band0_Column8,
            grdPartList_DisplayLayout_Band0_Column9,
            grdPartList_DisplayLayout_Band0_Column10,
            grdPartList_DisplayLayout_Band0_Column11,
            grdPartList_DisplayLayout_Band0_Column12,
            grdPartList_DisplayLayout_Band0_Column13,
            grdPartList_DisplayLayout_Band0_Column14,
            grdPartList_DisplayLayout_Band0_Column15,
            grdPartList_DisplayLayout_Band0_Column16,
            grdPartList_DisplayLayout_Band0_Column17,
            grdPartList_DisplayLayout_Band0_Column18,
            grdPartList_DisplayLayout_Band0_Column19,
            grdPartList_DisplayLayout_Band0_Column20,
            grdPartList_DisplayLayout_Band0_Column21,
            grdPartList_DisplayLayout_Band0_Column22,
            grdPartList_DisplayLayout_Band0_Column23,
            grdPartList_DisplayLayout_Band0_Column24,
            grdPartList_DisplayLayout_Band0_Column25,
            grdPartList_DisplayLayout_Band0_Column26,
            grdPartList_DisplayLayout_Band0_Column27,
            grdPartList_DisplayLayout_Band0_Column28,
            grdPartList_DisplayLayout_Band0_Column29});
            this.grdPartList.DisplayLayout.BandsSerializer.Add(grdPartList_DisplayLayout_Band0);
            this.grdPartList.DisplayLayout.MaxBandDepth = 1;
            this.grdPartList.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMultiColumn;
            this.grdPartList.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdPartList.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdPartList.DocCurrencyCols = new string[0];
            this.grdPartList.EpiBinding = "partList";
            this.grdPartList.EpiGuid = "92420296-50f7-4d90-9a37-fcf8567f4155";
            this.grdPartList.Location = new System.Drawing.Point(8, 32);
            this.grdPartList.Name = "grdPartList";
            this.grdPartList.PreserveColSettings = new string[0];
            this.grdPartList.Size = new System.Drawing.Size(536, 256);
            this.grdPartList.TabIndex = 72;
            resources.ApplyResources(this.grdPartList, "grdPartList");
            this.grdPartList.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.epiUltraGrid1_InitializeLayout);
            // 
            // partListDataSet1
            // 
            this.partListDataSet1.DataSetName = "PartListDataSet";
            this.partListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.partListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnPartList
            // 
            this.btnPartList.DBColumn = "PartList";
            this.btnPartList.EpiBinding = "ReportParam.PartList";
            this.btnPartList.EpiGuid = "6ad92934-2014-44dd-bbbc-4bbac7cfe379";
            this.btnPartList.Location = new System.Drawing.Point(8, 7);
            this.btnPartList.Name = "btnPartList";
            this.btnPartList.Size = new System.Drawing.Size(96, 22);
            this.btnPartList.TabIndex = 87;
            resources.ApplyResources(this.btnPartList, "btnPartList");
            this.btnPartList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // partPanel
            // 
            this.Controls.Add(this.btnPartList);
            this.Controls.Add(this.grdPartList);
            this.Name = "partPanel";
            this.Size = new System.Drawing.Size(552, 296);
            this.Controls.SetChildIndex(this.grdPartList, 0);
            this.Controls.SetChildIndex(this.btnPartList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdPartList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion Component Designer generated code
		public Ice.Lib.Framework.EpiUltraGrid grdPartList;
        private Erp.BO.PartListDataSet partListDataSet1;
        private Ice.Lib.Framework.EpiButton btnPartList;

        /// <summary>
        /// Grid layout event handler.  This sets the add button's caption
        /// and hides the row id column.
        /// </summary>


		private void epiUltraGrid1_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
		{
            e.Layout.Bands[0].AddButtonCaption = "Add Part";

            e.Layout.Bands[0].Columns["SysRowID"].Hidden = true;
		}

	}
}
