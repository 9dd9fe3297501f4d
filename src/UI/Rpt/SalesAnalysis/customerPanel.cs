/*
 * Builds a report filter panel with a button bound to ReportParam.CustList over a grid showing the
 * CustomerList table of a typed dataset created here. The constructor runs InitializeComponent,
 * which lays out all 23 grid columns inside BeginInit/EndInit and SuspendLayout/ResumeLayout.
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
    /// Description of CustomerPanel.
    /// </summary>
    public class customerPanel : Ice.Lib.Framework.EpiBasePanel
    {
        public Ice.Lib.Framework.EpiUltraGrid grdCustomer;
        private Erp.BO.CustomerListDataSet customerListDataSet1;
        private Ice.Lib.Framework.EpiButton btnCustomerList;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        
        public customerPanel()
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
        /// Twelve of the 23 columns are hidden, and VisiblePosition order differs from AddRange
        /// order: for example, CustGrupGroupDesc at 14 shows before CountryNum at 15.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(customerPanel));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("CustomerList", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn Company_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Company");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CustID_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Name_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Name");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TerritoryID_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CustomerType_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustomerType");
            Infragistics.Win.UltraWinGrid.UltraGridColumn NoContact_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("NoContact");
            Infragistics.Win.UltraWinGrid.UltraGridColumn City_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("City");
            Infragistics.Win.UltraWinGrid.UltraGridColumn State_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("State");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Zip_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Zip");
            Infragistics.Win.UltraWinGrid.UltraGridColumn PhoneNum_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("PhoneNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CreditHold_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CreditHold");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CustNum_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn GroupCode_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("GroupCode");
            Infragistics.Win.UltraWinGrid.UltraGridColumn Country_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("Country");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CountryNum_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CountryNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn TerritoryTerritoryDesc_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("TerritoryTerritoryDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CustGrupGroupDesc_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustGrupGroupDesc");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ShipToNum_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ShipToNum");
            Infragistics.Win.UltraWinGrid.UltraGridColumn HasBank_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("HasBank");
            Infragistics.Win.UltraWinGrid.UltraGridColumn CustPartOpts_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("CustPartOpts");
            Infragistics.Win.UltraWinGrid.UltraGridColumn AllowShipTo3_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("AllowShipTo3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn SysRowID_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("SysRowID");
            Infragistics.Win.UltraWinGrid.UltraGridColumn RowMod_CustomerList = new Infragistics.Win.UltraWinGrid.UltraGridColumn("RowMod");
            this.grdCustomer = new Ice.Lib.Framework.EpiUltraGrid();
            this.customerListDataSet1 = new Erp.BO.CustomerListDataSet();
            this.btnCustomerList = new Ice.Lib.Framework.EpiButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerListDataSet1)).BeginInit();
            this.SuspendLayout();
            // 
            // grdCustomer
            // 
            this.grdCustomer.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdCustomer.BaseCurrencyCols = new string[0];
            this.grdCustomer.DataSource = this.customerListDataSet1.CustomerList;
            this.grdCustomer.DisabledColumns = new string[0];
            this.grdCustomer.DisplayLayout.AddNewBox.Prompt = resources.GetString("grdCustomer.DisplayLayout.AddNewBox.Prompt");
            this.grdCustomer.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            Company_CustomerList.Header.VisiblePosition = 0;
            Company_CustomerList.Hidden = true;
            CustID_CustomerList.Header.VisiblePosition = 1;
            CustID_CustomerList.Width = 28;
            Name_CustomerList.Header.VisiblePosition = 2;
            Name_CustomerList.Width = 96;
            TerritoryID_CustomerList.Header.VisiblePosition = 3;
            TerritoryID_CustomerList.Hidden = true;
            CustomerType_CustomerList.Header.VisiblePosition = 4;
            CustomerType_CustomerList.Hidden = true;
            NoContact_CustomerList.Header.VisiblePosition = 5;
            NoContact_CustomerList.Hidden = true;
            City_CustomerList.Header.VisiblePosition = 6;
            City_CustomerList.Hidden = true;
            State_CustomerList.Header.VisiblePosition = 7;
            State_CustomerList.Hidden = true;
            Zip_CustomerList.Header.VisiblePosition = 8;
            Zip_CustomerList.Hidden = true;
            PhoneNum_CustomerList.Header.VisiblePosition = 9;
            PhoneNum_CustomerList.Hidden = true;
            CreditHold_CustomerList.Header.VisiblePosition = 10;
            CreditHold_CustomerList.Hidden = true;
            CustNum_CustomerList.Header.VisiblePosition = 11;
            CustNum_CustomerList.Hidden = true;
            GroupCode_CustomerList.Header.VisiblePosition = 12;
            GroupCode_CustomerList.Width = 24;
            Country_CustomerList.Header.VisiblePosition = 13;
            Country_CustomerList.Width = 35;
            CountryNum_CustomerList.Header.VisiblePosition = 15;
            CountryNum_CustomerList.Width = 35;
            TerritoryTerritoryDesc_CustomerList.Header.VisiblePosition = 16;
            TerritoryTerritoryDesc_CustomerList.Hidden = true;
            CustGrupGroupDesc_CustomerList.Header.VisiblePosition = 14;
            CustGrupGroupDesc_CustomerList.Width = 27;
            ShipToNum_CustomerList.Header.VisiblePosition = 17;
            ShipToNum_CustomerList.Width = 49;
            HasBank_CustomerList.Header.VisiblePosition = 19;
            HasBank_CustomerList.Width = 32;
            CustPartOpts_CustomerList.Header.VisiblePosition = 21;
            CustPartOpts_CustomerList.Width = 77;
            AllowShipTo3_CustomerList.Header.VisiblePosition = 23;
            AllowShipTo3_CustomerList.Width = 63;
            SysRowID_CustomerList.Header.VisiblePosition = 24;
            SysRowID_CustomerList.Width = 49;
            RowMod_CustomerList.Header.VisiblePosition = 20;
            RowMod_CustomerList.Hidden = true;
            ultraGridBand1.Columns.AddRange(new object[] {
            Company_CustomerList,
            CustID_CustomerList,
            Name_CustomerList,
            TerritoryID_CustomerList,
            CustomerType_CustomerList,
            NoContact_CustomerList,
            City_CustomerList,
            State_CustomerList,
            Zip_CustomerList,
            PhoneNum_CustomerList,
            CreditHold_CustomerList,
            CustNum_CustomerList,
            GroupCode_CustomerList,
            Country_CustomerList,
            CountryNum_CustomerList,
            TerritoryTerritoryDesc_CustomerList,
            CustGrupGroupDesc_CustomerList,
            ShipToNum_CustomerList,
            HasBank_CustomerList,
            CustPartOpts_CustomerList,
            AllowShipTo3_CustomerList,
            SysRowID_CustomerList,
            RowMod_CustomerList});
            this.grdCustomer.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdCustomer.DisplayLayout.MaxBandDepth = 1;
            this.grdCustomer.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdCustomer.DisplayLayout.ViewStyle = Infragistics.Win.UltraWinGrid.ViewStyle.SingleBand;
            this.grdCustomer.DisplayLayout.ViewStyleBand = Infragistics.Win.UltraWinGrid.ViewStyleBand.OutlookGroupBy;
            this.grdCustomer.DocCurrencyCols = new string[0];
            this.grdCustomer.EpiBinding = "customerList";
            this.grdCustomer.EpiGuid = "03abbe96-ae71-4780-932d-5921482327dc";
            this.grdCustomer.Location = new System.Drawing.Point(8, 32);
            this.grdCustomer.Name = "grdCustomer";
            this.grdCustomer.PreserveColSettings = new string[0];
            this.grdCustomer.Size = new System.Drawing.Size(536, 256);
            this.grdCustomer.TabIndex = 91;
            resources.ApplyResources(this.grdCustomer, "grdCustomer");
            // 
            // customerListDataSet1
            // 
            this.customerListDataSet1.DataSetName = "CustomerListDataSet";
            this.customerListDataSet1.Locale = new System.Globalization.CultureInfo("en-US");
            this.customerListDataSet1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // btnCustomerList
            // 
            this.btnCustomerList.DBColumn = "CustList";
            this.btnCustomerList.EpiBinding = "ReportParam.CustList";
            this.btnCustomerList.EpiGuid = "0f26e78c-c8b4-45b7-96ca-ad1bbcc970d3";
            this.btnCustomerList.Location = new System.Drawing.Point(8, 7);
            this.btnCustomerList.Name = "btnCustomerList";
            this.btnCustomerList.Size = new System.Drawing.Size(96, 22);
            this.btnCustomerList.TabIndex = 105;
            resources.ApplyResources(this.btnCustomerList, "btnCustomerList");
            this.btnCustomerList.UseOsThemes = Infragistics.Win.DefaultableBoolean.True;

            this.Controls.Add(this.btnCustomerList);

            this.Controls.Add(this.grdCustomer);
            this.Name = "customerPanel";
            this.Size = new System.Drawing.Size(552, 296);
            this.Controls.SetChildIndex(this.grdCustomer, 0);
            this.Controls.SetChildIndex(this.btnCustomerList, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grdCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerListDataSet1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
