/*
 * Builds a report filter panel: a button bound to ReportParam.ContractCode above a grid whose data
 * source is the FSContCdList table of a typed dataset created here. The constructor runs
 * InitializeComponent, which sets up grid, dataset and button between BeginInit/EndInit and
 * SuspendLayout/ResumeLayout so the settings apply together.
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
    /// Description of ContractCodePanel.
    /// </summary>
    public class ContractCodePanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Ice.Lib.Framework.EpiUltraGrid grdContractCode;
        private Ice.Lib.Framework.EpiButton btnContractCodeList;
        private Erp.BO.FSContCdListDataSet fsContCdListDataSet1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        public ContractCodePanel()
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
        /// Company and RowMod are hidden, and positions run 0 to 3 then 5, so RowMod sorts after
        /// SysRowID.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ContractCodePanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("FSContCdList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Company_FSContCdList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ContractCode_FSContCdList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ContractDescription_FSContCd = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ContractDescription");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SysRowID_FSContCdList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RowMod_FSContCdList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdContractCode = new Ice.Lib.Framework.EpiUltraGrid();
            this.fsContCdListDataSet1 = new Erp.BO.FSContCdListDataSet();
            this.btnContractCodeList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdContractCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsContCdListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdContractCode
            // 
            this.grdContractCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdContractCode.BaseCurrencyCols = new string[0];
            this.grdContractCode.DataSource = this.fsContCdListDataSet1.FSContCdList;
            this.grdContractCode.DisabledColumns = new string[0];
            this.grdContractCode.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdContractCode.DisplayLayout.AddNewBox.Prompt");
            this.grdContractCode.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            resources.ApplyResources(ultraGridBand1, "ultraGridBand1");
            Company_FSContCdList.Header.VisiblePosition = 0;
            Company_FSContCdList.Hidden = true;
            ContractCode_FSContCdList.Header.VisiblePosition = 1;
            ContractCode_FSContCdList.Width = 115;
            ContractDescription_FSContCd.Header.VisiblePosition = 2;
            ContractDescription_FSContCd.Width = 314;
            SysRowID_FSContCdList.Header.VisiblePosition = 3;
            SysRowID_FSContCdList.Width = 86;
            RowMod_FSContCdList.Header.VisiblePosition = 5;
            RowMod_FSContCdList.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            Company_FSContCdList,
            ContractCode_FSContCdList,
            ContractDescription_FSContCd,
            SysRowID_FSContCdList,
            RowMod_FSContCdList});
            this.grdContractCode.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdContractCode.DisplayLayout.MaxBandDepth = 1;
            this.grdContractCode.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdContractCode.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdContractCode.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdContractCode.DocCurrencyCols = new string[0];
            this.grdContractCode.EpiBinding = "contractCodeList";
            this.grdContractCode.EpiGuid = "d13d1f5b-d1d5-40c6-aed0-da5be1fa14ea";
            this.grdContractCode.Location = new System.Drawing.Point(8, 32);
            this.grdContractCode.Name = "grdContractCode";
            this.grdContractCode.PreserveColSettings = new string[0];
            this.grdContractCode.Size = new System.Drawing.Size(536, 256);
            this.grdContractCode.TabIndex = 101;
            resources.ApplyResources(this.grdContractCode, "grdContractCode");
            // 
            // fsContCdListDataSet1
            // 
            this.fsContCdListDataSet1.DataSetName = "FSContCdListDataSet";
            this.fsContCdListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.fsContCdListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnContractCodeList
            // 
            this.btnContractCodeList.DBColumn = "ContractCode";
            this.btnContractCodeList.EpiBinding = "ReportParam.ContractCode";
            this.btnContractCodeList.EpiGuid = "f0155b17-3842-468a-bfe1-82d4b021bf75";
            this.btnContractCodeList.Location = new System.Drawing.Point(8, 7);
            this.btnContractCodeList.Name = "btnContractCodeList";
            this.btnContractCodeList.Size = new System.Drawing.Size(144, 22);
            this.btnContractCodeList.TabIndex = 115;
            resources.ApplyResources(this.btnContractCodeList, "btnContractCodeList");
            this.btnContractCodeList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;

            this.Controls.Add(this.btnContractCodeList);

            this.Controls.Add(this.grdContractCode);
            this.Name = "ContractCodePanel";
            this.Size = new System.Drawing.Size(552, 296);
            this.Controls.SetChildIndex(this.grdContractCode, 0);
            this.Controls.SetChildIndex(this.btnContractCodeList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdContractCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fsContCdListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
