/*
 * Builds a report filter panel pairing a customer group button with a grid whose data source is
 * the CustGrupList table of a typed dataset created here. The constructor runs
 * InitializeComponent, which wraps setup in BeginInit/EndInit and SuspendLayout/ResumeLayout so
 * band layout and bindings apply at once; Dispose frees the components container if set, then
 * calls the base.
 */
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

using Ice.Lib.Framework;
using Ice.Lib.Searches;
using Ice.Lib.ExtendedProps;
using Ice.Lib.Customization;
using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinGrid;
using Ice.Data;
using Ice.Contracts;

namespace Erp.UI.Rpt.SalesAnalysis
{
    /// <summary>
    /// Description of CustGrpPanel.
    /// </summary>
    public class CustGrpPanel : Ice.Lib.Framework.EpiBasePanel
    {
        /// <summary>
        /// Binds ReportParam.CustGrps, so picks from this button feed the report's customer group
        /// filter.
        /// </summary>
        private Ice.Lib.Framework.EpiButton btnCustGrpList;
        private Erp.BO.CustGrupListDataSet custGrupListDataSet1;
        public Ice.Lib.Framework.EpiUltraGrid grdCustGrp;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        public CustGrpPanel()
        {
            //
            // The InitializeComponent() call is required for Windows Forms designer support.
            //
            InitializeComponent();
        }
        protected override void Dispose(bool disposing )
        {
            if( disposing )
            {
                if(components != null)
                    components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// The GroupCode header caption is read from the resource key resource.Caption, and Company
        /// and RowMod stay hidden.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CustGrpPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustGrupList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Company_CustGrupList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GroupCode_CustGrupList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GroupDesc_CustGrup = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SysRowID_CustGrupList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RowMod_CustGrupList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.btnCustGrpList = new Ice.Lib.Framework.EpiButton();
            this.grdCustGrp = new Ice.Lib.Framework.EpiUltraGrid();
            this.custGrupListDataSet1 = new Erp.BO.CustGrupListDataSet();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustGrp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCustGrpList
            // 
            this.btnCustGrpList.DBColumn = "CustGrps";
            this.btnCustGrpList.EpiBinding = "ReportParam.CustGrps";
            this.btnCustGrpList.EpiGuid = "d050965a-82af-458e-a112-3d5404e291b9";
            this.btnCustGrpList.Location = new System.Drawing.Point(8, 7);
            this.btnCustGrpList.Name = "btnCustGrpList";
            this.btnCustGrpList.Size = new System.Drawing.Size(146, 22);
            this.btnCustGrpList.TabIndex = 157;
            resources.ApplyResources(this.btnCustGrpList, "btnCustGrpList");
            this.btnCustGrpList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;
            // 
            // grdCustGrp
            // 
            this.grdCustGrp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustGrp.BaseCurrencyCols = new string[0];
            this.grdCustGrp.Cursor = System.Windows.Forms.Cursors.Arrow;
            this.grdCustGrp.DataSource = this.custGrupListDataSet1.CustGrupList;
            this.grdCustGrp.DisabledColumns = new string[0];
            this.grdCustGrp.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdCustGrp.DisplayLayout.AddNewBox.Prompt");
            this.grdCustGrp.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            resources.ApplyResources(ultraGridBand1, "ultraGridBand1");
            Company_CustGrupList.Header.VisiblePosition = 0;
            Company_CustGrupList.Hidden = true;
            GroupCode_CustGrupList.Header.Caption = resources.GetString("resource.Caption");
            GroupCode_CustGrupList.Header.VisiblePosition = 1;
            GroupCode_CustGrupList.Width = 117;
            GroupDesc_CustGrup.Header.VisiblePosition = 2;
            GroupDesc_CustGrup.Width = 312;
            SysRowID_CustGrupList.Header.VisiblePosition = 3;
            SysRowID_CustGrupList.Width = 86;
            RowMod_CustGrupList.Header.VisiblePosition = 5;
            RowMod_CustGrupList.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            Company_CustGrupList,
            GroupCode_CustGrupList,
            GroupDesc_CustGrup,
            SysRowID_CustGrupList,
            RowMod_CustGrupList});
            this.grdCustGrp.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdCustGrp.DisplayLayout.MaxBandDepth = 1;
            this.grdCustGrp.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCustGrp.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdCustGrp.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdCustGrp.DocCurrencyCols = new string[0];
            this.grdCustGrp.EpiBinding = "custgrpList";
            this.grdCustGrp.EpiGuid = "707d427b-5034-40b5-9b4c-73916acb5cdc";
            this.grdCustGrp.Location = new System.Drawing.Point(8, 32);
            this.grdCustGrp.Name = "grdCustGrp";
            this.grdCustGrp.PreserveColSettings = new string[0];
            this.grdCustGrp.Size = new System.Drawing.Size(536, 256);
            this.grdCustGrp.TabIndex = 156;
            resources.ApplyResources(this.grdCustGrp, "grdCustGrp");
            // 
            // custGrupListDataSet1
            // 
            this.custGrupListDataSet1.DataSetName = "CustGrupListDataSet";
            this.custGrupListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.custGrupListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // CustGrpPanel
            // 
            this.Controls.Add(this.btnCustGrpList);

            this.Controls.Add(this.grdCustGrp);
            this.Name = "CustGrpPanel";
            this.Size = new System.Drawing.Size(552, 296);
            this.Controls.SetChildIndex(this.grdCustGrp, 0);
            this.Controls.SetChildIndex(this.btnCustGrpList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustGrp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.custGrupListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
