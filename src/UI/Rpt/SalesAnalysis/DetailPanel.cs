/*
 * Builds a scrollable panel of report options in three group boxes: a date range, currency,
 * invoice toggles and a price choice; read-only filter text boxes; and sort, style, schedule,
 * archive and print settings. Most inputs bind through EpiBinding to a ReportParam column. Radio
 * buttons that share a column, such as CustType or PriceOption, each carry their own EpiRadioText
 * letter. The constructor builds everything once through InitializeComponent, and Dispose frees
 * the container that method creates.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using Ice.Core;
using Ice.BO;
using Ice.Lib;
using Ice.Lib.Framework;
using Ice.Lib.ExtendedProps;
using TableOptions = Ice.Lib.Framework.TableOptions;
using DataSetOptions = Ice.Lib.Framework.DataSetOptions;
using LicSvc = Ice.Lib.LicenseService;

using WhereClauseBuilder = Ice.Controls.Customized.WhereClauseBuilder;
using UI = Ice.UI.FormFunctions;

namespace Erp.UI.Rpt.SalesAnalysis
    {
    public class DetailPanel : Ice.Lib.Framework.EpiBasePanel
    {
        private Ice.Lib.Framework.EpiGroupBox grpFilter;
        /// <summary>
        /// Public so code outside the panel can set its text; it is read-only, so users cannot type
        /// in it.
        /// </summary>
        public Ice.Lib.Framework.EpiTextBox txtCustomer;
        private Ice.Lib.Framework.EpiGroupBox groupBox1;
        public Ice.Lib.Framework.EpiUltraCombo cboSortBy;
        private Ice.Lib.Framework.EpiGroupBox groupBox2;
        private EpiLabel lblCustomer;
        private EpiLabel lblSortby;
        private EpiLabel lblReportStyle;
        public EpiUltraCombo cboStyle;
        public EpiUltraCombo cboSchedule;
        private EpiLabel lblCustGrps;
        public EpiTextBox txtCustGrps;
        /// <summary>
        /// Bound to two columns, BeginDate and BeginDateToken, rather than one.
        /// </summary>
        public EpiTokenDate tdtFrom;
        private EpiLabel lblAdvDep;
        private EpiCheckBox chkAdvDepBilling;
        private EpiLabel lblFrom;
        private EpiLabel lblTo;
        private EpiLabel lblProdGrup;
        public EpiTextBox txtProdGrup;
        public EpiTextBox txtPart;
        private EpiLabel lblPart;
        private EpiLabel lblServiceCall;
        public EpiTextBox txtServiceCall;
        public EpiTextBox txtContracCodes;
        private EpiLabel lblContractCodes;
        private EpiGroupBox grpUse;
        private EpiRadioButton radListPrice;
        private EpiLabel lblListPrice;
        private EpiLabel lblUnitPrice;
        private EpiRadioButton radUnitPrice;
        private EpiLabel lblNetPrice;
        private EpiRadioButton radNetPrice;
        private EpiLabel lblRecurring;
        public EpiTokenDate tdtTo;
        private EpiLabel lblUserDesc;
        private EpiLabel lblArchive;
        public EpiUltraCombo cboArchive;
        public EpiTextBox txtUserDesc;
        private EpiLabel lblSchedule;
        private EpiCheckBox chkRecurring;
        private EpiRadioButton radBillTo;
        private EpiLabel lblBillTo;
        private EpiRadioButton radSoldTo;
        private EpiLabel lblSoldTo;
        private EpiLabel LblCurrencyCode;
        public Erp.UI.Controls.Combos.CurrencyCombo cboCurrencyCode;
        private EpiLabel lblDeferredRevenue;
        private EpiCheckBox chkDeferredRevenue;
        private EpiGroupBox grpInvoiceToInclude;
        private EpiLabel lblPrintSelCriteria;
        private EpiCheckBox chkPrintSelCriteria;
        /// <summary>
        /// Stays null until InitializeComponent creates it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public DetailPanel()
        {
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            // The container is freed only on explicit disposal; base.Dispose runs in every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// BeginInit and SuspendLayout hold back layout while properties are set, and EndInit and
        /// ResumeLayout apply it at the end. SetChildIndex moves each group box to index 0 in turn,
        /// so groupBox2 ends up in front.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DetailPanel));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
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
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            this.grpFilter = new Ice.Lib.Framework.EpiGroupBox();
            this.radBillTo = new Ice.Lib.Framework.EpiRadioButton();
            this.lblBillTo = new Ice.Lib.Framework.EpiLabel();
            this.radSoldTo = new Ice.Lib.Framework.EpiRadioButton();
            this.lblSoldTo = new Ice.Lib.Framework.EpiLabel();
            this.lblCustGrps = new Ice.Lib.Framework.EpiLabel();
            this.txtCustGrps = new Ice.Lib.Framework.EpiTextBox();
            this.txtCustomer = new Ice.Lib.Framework.EpiTextBox();
            this.lblCustomer = new Ice.Lib.Framework.EpiLabel();
            this.txtProdGrup = new Ice.Lib.Framework.EpiTextBox();
            this.txtPart = new Ice.Lib.Framework.EpiTextBox();
            this.lblProdGrup = new Ice.Lib.Framework.EpiLabel();
            this.lblPart = new Ice.Lib.Framework.EpiLabel();
            this.lblContractCodes = new Ice.Lib.Framework.EpiLabel();
            this.txtServiceCall = new Ice.Lib.Framework.EpiTextBox();
            this.txtContracCodes = new Ice.Lib.Framework.EpiTextBox();
            this.lblServiceCall = new Ice.Lib.Framework.EpiLabel();
            this.groupBox1 = new Ice.Lib.Framework.EpiGroupBox();
            this.grpInvoiceToInclude = new Ice.Lib.Framework.EpiGroupBox();
            this.lblAdvDep = new Ice.Lib.Framework.EpiLabel();
            this.lblDeferredRevenue = new Ice.Lib.Framework.EpiLabel();
            this.chkAdvDepBilling = new Ice.Lib.Framework.EpiCheckBox();
            this.chkDeferredRevenue = new Ice.Lib.Framework.EpiCheckBox();
            this.grpUse = new Ice.Lib.Framework.EpiGroupBox();
            this.lblListPrice = new Ice.Lib.Framework.EpiLabel();
            this.radListPrice = new Ice.Lib.Framework.EpiRadioButton();
            this.radUnitPrice = new Ice.Lib.Framework.EpiRadioButton();
            this.lblUnitPrice = new Ice.Lib.Framework.EpiLabel();
            this.lblNetPrice = new Ice.Lib.Framework.EpiLabel();
            this.radNetPrice = new Ice.Lib.Framework.EpiRadioButton();
            this.LblCurrencyCode = new Ice.Lib.Framework.EpiLabel();
            this.tdtTo = new Ice.Lib.Framework.EpiTokenDate();
            this.cboCurrencyCode = new Erp.UI.Controls.Combos.CurrencyCombo();
            this.lblTo = new Ice.Lib.Framework.EpiLabel();
            this.tdtFrom = new Ice.Lib.Framework.EpiTokenDate();
            this.lblFrom = new Ice.Lib.Framework.EpiLabel();
            this.lblSortby = new Ice.Lib.Framework.EpiLabel();
            this.cboSortBy = new Ice.Lib.Framework.EpiUltraCombo();
            this.groupBox2 = new Ice.Lib.Framework.EpiGroupBox();
            this.lblPrintSelCriteria = new Ice.Lib.Framework.EpiLabel();
            this.chkPrintSelCriteria = new Ice.Lib.Framework.EpiCheckBox();
            this.lblUserDesc = new Ice.Lib.Framework.EpiLabel();
            this.lblArchive = new Ice.Lib.Framework.EpiLabel();
            this.cboArchive = new Ice.Lib.Framework.EpiUltraCombo();
            this.txtUserDesc = new Ice.Lib.Framework.EpiTextBox();
            this.lblRecurring = new Ice.Lib.Framework.EpiLabel();
            this.lblSchedule = new Ice.Lib.Framework.EpiLabel();
            this.cboSchedule = new Ice.Lib.Framework.EpiUltraCombo();
            this.chkRecurring = new Ice.Lib.Framework.EpiCheckBox();
            this.lblReportStyle = new Ice.Lib.Framework.EpiLabel();
            this.cboStyle = new Ice.Lib.Framework.EpiUltraCombo();
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).BeginInit();
            this.grpFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustGrps)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGrup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCall)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContracCodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceToInclude)).BeginInit();
            this.grpInvoiceToInclude.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkAdvDepBilling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeferredRevenue)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUse)).BeginInit();
            this.grpUse.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSelCriteria)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).BeginInit();
            this.SuspendLayout();
            // 
            // grpFilter
            // 
            this.grpFilter.Controls.Add(this.radBillTo);
            this.grpFilter.Controls.Add(this.lblBillTo);
            this.grpFilter.Controls.Add(this.radSoldTo);
            this.grpFilter.Controls.Add(this.lblSoldTo);
            this.grpFilter.Controls.Add(this.lblCustGrps);
            this.grpFilter.Controls.Add(this.txtCustGrps);
            this.grpFilter.Controls.Add(this.txtCustomer);
            this.grpFilter.Controls.Add(this.lblCustomer);
            this.grpFilter.Controls.Add(this.txtProdGrup);
            this.grpFilter.Controls.Add(this.txtPart);
            this.grpFilter.Controls.Add(this.lblProdGrup);
            this.grpFilter.Controls.Add(this.lblPart);
            this.grpFilter.Controls.Add(this.lblContractCodes);
            this.grpFilter.Controls.Add(this.txtServiceCall);
            this.grpFilter.Controls.Add(this.txtContracCodes);
            this.grpFilter.Controls.Add(this.lblServiceCall);
            this.grpFilter.EpiGuid = "b6a92785-32bc-4d92-a116-a81e5032316c";
            this.grpFilter.Location = new System.Drawing.Point(6, 209);
            this.grpFilter.Name = "grpFilter";
            this.grpFilter.Size = new System.Drawing.Size(560, 166);
            this.grpFilter.TabIndex = 1;
            resources.ApplyResources(this.grpFilter, "grpFilter");
            // 
            // radBillTo
            // 
            this.radBillTo.DBColumn = "CustType";
            this.radBillTo.EpiBinding = "ReportParam.CustType";
            this.radBillTo.EpiGuid = "bed3b430-3744-4ce1-a8ff-44d2373632cb";
            this.radBillTo.EpiLabel = "lblBillTo";
            this.radBillTo.EpiRadioText = "B";
            this.radBillTo.Location = new System.Drawing.Point(534, 18);
            this.radBillTo.Name = "radBillTo";
            this.radBillTo.Size = new System.Drawing.Size(20, 20);
            this.radBillTo.TabIndex = 5;
            this.radBillTo.Text = "";
            resources.ApplyResources(this.radBillTo, "radBillTo");
            this.radBillTo.UseAppStyling = false;
            // 
            // lblBillTo
            // 
            resources.ApplyResources(appearance1, "appearance1");
            this.lblBillTo.Appearance = appearance1;
            this.lblBillTo.EpiGuid = "017b5be1-01f0-4760-bc24-0be98cd6344c";
            this.lblBillTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblBillTo.Location = new System.Drawing.Point(468, 18);
            this.lblBillTo.Name = "lblBillTo";
            this.lblBillTo.Size = new System.Drawing.Size(60, 20);
            this.lblBillTo.TabIndex = 4;
            resources.ApplyResources(this.lblBillTo, "lblBillTo");
            // 
            // radSoldTo
            // 
            this.radSoldTo.DBColumn = "CustType";
            this.radSoldTo.EpiBinding = "ReportParam.CustType";
            this.radSoldTo.EpiGuid = "632de7bb-cd41-4933-87dc-d31e06d9ff73";
            this.radSoldTo.EpiLabel = "lblSoldTo";
            this.radSoldTo.EpiRadioText = "S";
            this.radSoldTo.Location = new System.Drawing.Point(443, 18);
            this.radSoldTo.Name = "radSoldTo";
            this.radSoldTo.Size = new System.Drawing.Size(20, 20);
            this.radSoldTo.TabIndex = 3;
            this.radSoldTo.Text = "";
            resources.ApplyResources(this.radSoldTo, "radSoldTo");
            this.radSoldTo.UseAppStyling = false;
            // 
            // lblSoldTo
            // 
            resources.ApplyResources(appearance2, "appearance2");
            this.lblSoldTo.Appearance = appearance2;
            this.lblSoldTo.EpiGuid = "03c275b8-063e-42ae-9adb-34eb875c62eb";
            this.lblSoldTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSoldTo.Location = new System.Drawing.Point(372, 18);
            this.lblSoldTo.Name = "lblSoldTo";
            this.lblSoldTo.Size = new System.Drawing.Size(67, 20);
            this.lblSoldTo.TabIndex = 2;
            resources.ApplyResources(this.lblSoldTo, "lblSoldTo");
            // 
            // lblCustGrps
            // 
            resources.ApplyResources(appearance3, "appearance3");
            this.lblCustGrps.Appearance = appearance3;
            this.lblCustGrps.EpiGuid = "d7f96527-b3c4-45d4-a918-91efdf82f531";
            this.lblCustGrps.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustGrps.Location = new System.Drawing.Point(37, 42);
            this.lblCustGrps.Name = "lblCustGrps";
            this.lblCustGrps.Size = new System.Drawing.Size(191, 20);
            this.lblCustGrps.TabIndex = 6;
            resources.ApplyResources(this.lblCustGrps, "lblCustGrps");
            // 
            // txtCustGrps
            // 
            this.txtCustGrps.AutoSize = false;
            resources.ApplyResources(appearance4, "appearance4");
            this.txtCustGrps.Appearance = appearance4;
            this.txtCustGrps.EpiGuid = "aac182d5-82bb-473a-a0d4-02c2d1d005f3";
            this.txtCustGrps.EpiLabel = "lblCustGrps";
            this.txtCustGrps.Location = new System.Drawing.Point(228, 42);
            this.txtCustGrps.Name = "txtCustGrps";
            this.txtCustGrps.ReadOnly = true;
            this.txtCustGrps.Size = new System.Drawing.Size(136, 20);
            this.txtCustGrps.TabIndex = 7;
            resources.ApplyResources(this.txtCustGrps, "txtCustGrps");
            // 
            // txtCustomer
            // 
            this.txtCustomer.AutoSize = false;
            resources.ApplyResources(appearance5, "appearance5");
            this.txtCustomer.Appearance = appearance5;
            this.txtCustomer.EpiGuid = "968fbf82-075e-4309-a0c5-4135f97f3223";
            this.txtCustomer.EpiLabel = "lblCustomer";
            this.txtCustomer.Location = new System.Drawing.Point(228, 18);
            this.txtCustomer.Name = "txtCustomer";
            this.txtCustomer.ReadOnly = true;
            this.txtCustomer.Size = new System.Drawing.Size(136, 20);
            this.txtCustomer.TabIndex = 1;
            resources.ApplyResources(this.txtCustomer, "txtCustomer");
            // 
            // lblCustomer
            // 
            resources.ApplyResources(appearance6, "appearance6");
            this.lblCustomer.Appearance = appearance6;
            this.lblCustomer.EpiGuid = "52e8b4d4-5b7c-486f-b55f-10f01675bbce";
            this.lblCustomer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblCustomer.Location = new System.Drawing.Point(85, 18);
            this.lblCustomer.Name = "lblCustomer";
            this.lblCustomer.Size = new System.Drawing.Size(143, 20);
            this.lblCustomer.TabIndex = 0;
            resources.ApplyResources(this.lblCustomer, "lblCustomer");
            // 
            // txtProdGrup
            // 
            this.txtProdGrup.AutoSize = false;
            resources.ApplyResources(appearance7, "appearance7");
            this.txtProdGrup.Appearance = appearance7;
            this.txtProdGrup.EpiGuid = "2758d752-98ea-438a-8338-f4e0a58fe7a7";
            this.txtProdGrup.EpiLabel = "lblProdGrup";
            this.txtProdGrup.Location = new System.Drawing.Point(228, 90);
            this.txtProdGrup.Name = "txtProdGrup";
            this.txtProdGrup.ReadOnly = true;
            this.txtProdGrup.Size = new System.Drawing.Size(136, 20);
            this.txtProdGrup.TabIndex = 11;
            resources.ApplyResources(this.txtProdGrup, "txtProdGrup");
            // 
            // txtPart
            // 
            this.txtPart.AutoSize = false;
            resources.ApplyResources(appearance8, "appearance8");
            this.txtPart.Appearance = appearance8;
            this.txtPart.EpiGuid = "deee8037-0280-44c1-80a8-5470087f61bb";
            this.txtPart.EpiLabel = "lblPart";
            this.txtPart.Location = new System.Drawing.Point(228, 66);
            this.txtPart.Name = "txtPart";
            this.txtPart.ReadOnly = true;
            this.txtPart.Size = new System.Drawing.Size(136, 20);
            this.txtPart.TabIndex = 9;
            resources.ApplyResources(this.txtPart, "txtPart");
            // 
            // lblProdGrup
            // 
            resources.ApplyResources(appearance9, "appearance9");
            this.lblProdGrup.Appearance = appearance9;
            this.lblProdGrup.EpiGuid = "ab0b3943-f266-4639-bdcf-c2679559ad2a";
            this.lblProdGrup.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblProdGrup.Location = new System.Drawing.Point(43, 90);
            this.lblProdGrup.Name = "lblProdGrup";
            this.lblProdGrup.Size = new System.Drawing.Size(185, 20);
            this.lblProdGrup.TabIndex = 10;
            resources.ApplyResources(this.lblProdGrup, "lblProdGrup");
            // 
            // lblPart
            // 
            resources.ApplyResources(appearance10, "appearance10");
            this.lblPart.Appearance = appearance10;
            this.lblPart.EpiGuid = "59fad2bc-aa26-4b2b-a3fb-08be175ddee4";
            this.lblPart.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPart.Location = new System.Drawing.Point(109, 66);
            this.lblPart.Name = "lblPart";
            this.lblPart.Size = new System.Drawing.Size(119, 20);
            this.lblPart.TabIndex = 8;
            resources.ApplyResources(this.lblPart, "lblPart");
            // 
            // lblContractCodes
            // 
            resources.ApplyResources(appearance11, "appearance11");
            this.lblContractCodes.Appearance = appearance11;
            this.lblContractCodes.EpiGuid = "56886350-2832-414c-a10a-1f1117cced93";
            this.lblContractCodes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblContractCodes.Location = new System.Drawing.Point(55, 114);
            this.lblContractCodes.Name = "lblContractCodes";
            this.lblContractCodes.Size = new System.Drawing.Size(173, 20);
            this.lblContractCodes.TabIndex = 12;
            resources.ApplyResources(this.lblContractCodes, "lblContractCodes");
            // 
            // txtServiceCall
            // 
            this.txtServiceCall.AutoSize = false;
            resources.ApplyResources(appearance12, "appearance12");
            this.txtServiceCall.Appearance = appearance12;
            this.txtServiceCall.EpiGuid = "23b47fe5-70a2-468e-8469-ea61655d490a";
            this.txtServiceCall.EpiLabel = "lblServiceCall";
            this.txtServiceCall.Location = new System.Drawing.Point(228, 138);
            this.txtServiceCall.Name = "txtServiceCall";
            this.txtServiceCall.ReadOnly = true;
            this.txtServiceCall.Size = new System.Drawing.Size(136, 20);
            this.txtServiceCall.TabIndex = 15;
            resources.ApplyResources(this.txtServiceCall, "txtServiceCall");
            // 
            // txtContracCodes
            // 
            this.txtContracCodes.AutoSize = false;
            resources.ApplyResources(appearance13, "appearance13");
            this.txtContracCodes.Appearance = appearance13;
            this.txtContracCodes.EpiGuid = "fed0278b-4f3e-43c0-b75b-f6e22e1db1b4";
            this.txtContracCodes.EpiLabel = "lblContractCodes";
            this.txtContracCodes.Location = new System.Drawing.Point(228, 114);
            this.txtContracCodes.Name = "txtContracCodes";
            this.txtContracCodes.ReadOnly = true;
            this.txtContracCodes.Size = new System.Drawing.Size(136, 20);
            this.txtContracCodes.TabIndex = 13;
            resources.ApplyResources(this.txtContracCodes, "txtContracCodes");
            // 
            // lblServiceCall
            // 
            resources.ApplyResources(appearance14, "appearance14");
            this.lblServiceCall.Appearance = appearance14;
            this.lblServiceCall.EpiGuid = "e2b6fc59-e5e4-4ace-8c59-93a7a65c63e9";
            this.lblServiceCall.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblServiceCall.Location = new System.Drawing.Point(73, 138);
            this.lblServiceCall.Name = "lblServiceCall";
            this.lblServiceCall.Size = new System.Drawing.Size(155, 20);
            this.lblServiceCall.TabIndex = 14;
            resources.ApplyResources(this.lblServiceCall, "lblServiceCall");
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.grpInvoiceToInclude);
            this.groupBox1.Controls.Add(this.grpUse);
            this.groupBox1.Controls.Add(this.LblCurrencyCode);
            this.groupBox1.Controls.Add(this.tdtTo);
            this.groupBox1.Controls.Add(this.cboCurrencyCode);
            this.groupBox1.Controls.Add(this.lblTo);
            this.groupBox1.Controls.Add(this.tdtFrom);
            this.groupBox1.Controls.Add(this.lblFrom);
            this.groupBox1.EpiGuid = "e67f0198-2fbc-49a8-b06b-515bb0ce3b1a";
            this.groupBox1.Location = new System.Drawing.Point(6, 2);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(560, 201);
            this.groupBox1.TabIndex = 0;
            resources.ApplyResources(this.groupBox1, "groupBox1");
            // 
            // grpInvoiceToInclude
            // 
            this.grpInvoiceToInclude.Controls.Add(this.lblAdvDep);
            this.grpInvoiceToInclude.Controls.Add(this.lblDeferredRevenue);
            this.grpInvoiceToInclude.Controls.Add(this.chkAdvDepBilling);
            this.grpInvoiceToInclude.Controls.Add(this.chkDeferredRevenue);
            this.grpInvoiceToInclude.EpiGuid = "84034718-08e8-4f1c-b6cb-7a652d8133a4";
            this.grpInvoiceToInclude.Location = new System.Drawing.Point(31, 101);
            this.grpInvoiceToInclude.Name = "grpInvoiceToInclude";
            this.grpInvoiceToInclude.Size = new System.Drawing.Size(267, 94);
            this.grpInvoiceToInclude.TabIndex = 6;
            resources.ApplyResources(this.grpInvoiceToInclude, "grpInvoiceToInclude");
            // 
            // lblAdvDep
            // 
            resources.ApplyResources(appearance15, "appearance15");
            this.lblAdvDep.Appearance = appearance15;
            this.lblAdvDep.EpiGuid = "75e887bb-e20e-4130-a7c8-313d15e57c58";
            this.lblAdvDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblAdvDep.Location = new System.Drawing.Point(12, 19);
            this.lblAdvDep.Name = "lblAdvDep";
            this.lblAdvDep.Size = new System.Drawing.Size(192, 20);
            this.lblAdvDep.TabIndex = 0;
            resources.ApplyResources(this.lblAdvDep, "lblAdvDep");
            // 
            // lblDeferredRevenue
            // 
            resources.ApplyResources(appearance16, "appearance16");
            this.lblDeferredRevenue.Appearance = appearance16;
            this.lblDeferredRevenue.EpiGuid = "a5ea3e9e-3456-4f1d-bef1-4f3dab644029";
            this.lblDeferredRevenue.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblDeferredRevenue.Location = new System.Drawing.Point(12, 43);
            this.lblDeferredRevenue.Name = "lblDeferredRevenue";
            this.lblDeferredRevenue.Size = new System.Drawing.Size(192, 20);
            this.lblDeferredRevenue.TabIndex = 2;
            resources.ApplyResources(this.lblDeferredRevenue, "lblDeferredRevenue");
            // 
            // chkAdvDepBilling
            // 
            this.chkAdvDepBilling.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkAdvDepBilling.DBColumn = "InclAdvDepBillingInvoices";
            this.chkAdvDepBilling.EpiBinding = "ReportParam.InclAdvDepBillingInvoices";
            this.chkAdvDepBilling.EpiGuid = "ca5ec522-471d-40c0-a5a1-a54b62d4f41d";
            this.chkAdvDepBilling.EpiLabel = "lblAdvDep";
            this.chkAdvDepBilling.Location = new System.Drawing.Point(210, 22);
            this.chkAdvDepBilling.Name = "chkAdvDepBilling";
            this.chkAdvDepBilling.Size = new System.Drawing.Size(16, 16);
            this.chkAdvDepBilling.TabIndex = 1;
            this.chkAdvDepBilling.Text = "";
            // 
            // chkDeferredRevenue
            // 
            this.chkDeferredRevenue.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkDeferredRevenue.DBColumn = "InclDefRevTog";
            this.chkDeferredRevenue.EpiBinding = "ReportParam.InclDefRevTog";
            this.chkDeferredRevenue.EpiGuid = "ffc952d8-b0a8-4de2-867b-ebb840618061";
            this.chkDeferredRevenue.EpiLabel = "lblDeferredRevenue";
            this.chkDeferredRevenue.Location = new System.Drawing.Point(210, 44);
            this.chkDeferredRevenue.Name = "chkDeferredRevenue";
            this.chkDeferredRevenue.Size = new System.Drawing.Size(16, 16);
            this.chkDeferredRevenue.TabIndex = 3;
            this.chkDeferredRevenue.Text = "";
            // 
            // grpUse
            // 
            this.grpUse.Controls.Add(this.lblListPrice);
            this.grpUse.Controls.Add(this.radListPrice);
            this.grpUse.Controls.Add(this.radUnitPrice);
            this.grpUse.Controls.Add(this.lblUnitPrice);
            this.grpUse.Controls.Add(this.lblNetPrice);
            this.grpUse.Controls.Add(this.radNetPrice);
            this.grpUse.EpiGuid = "fc20f1e8-5ca5-4bd0-9536-6d80c127f862";
            this.grpUse.Location = new System.Drawing.Point(306, 101);
            this.grpUse.Name = "grpUse";
            this.grpUse.Size = new System.Drawing.Size(222, 94);
            this.grpUse.TabIndex = 7;
            resources.ApplyResources(this.grpUse, "grpUse");
            // 
            // lblListPrice
            // 
            resources.ApplyResources(appearance17, "appearance17");
            this.lblListPrice.Appearance = appearance17;
            this.lblListPrice.EpiGuid = "f945f476-365f-4842-8884-951cce09fa06";
            this.lblListPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblListPrice.Location = new System.Drawing.Point(36, 18);
            this.lblListPrice.Name = "lblListPrice";
            this.lblListPrice.Size = new System.Drawing.Size(102, 20);
            this.lblListPrice.TabIndex = 0;
            resources.ApplyResources(this.lblListPrice, "lblListPrice");
            // 
            // radListPrice
            // 
            this.radListPrice.DBColumn = "PriceOption";
            this.radListPrice.EpiBinding = "ReportParam.PriceOption";
            this.radListPrice.EpiGuid = "33165dbc-8c54-4cf1-9562-a04c8a240fb2";
            this.radListPrice.EpiLabel = "lblListPrice";
            this.radListPrice.EpiRadioText = "L";
            this.radListPrice.Location = new System.Drawing.Point(144, 18);
            this.radListPrice.Name = "radListPrice";
            this.radListPrice.Size = new System.Drawing.Size(20, 20);
            this.radListPrice.TabIndex = 1;
            this.radListPrice.Text = "";
            resources.ApplyResources(this.radListPrice, "radListPrice");
            this.radListPrice.UseAppStyling = false;
            // 
            // radUnitPrice
            // 
            this.radUnitPrice.DBColumn = "PriceOption";
            this.radUnitPrice.EpiBinding = "ReportParam.PriceOption";
            this.radUnitPrice.EpiGuid = "7f4eb7fb-1828-44f8-b362-5019c9155d34";
            this.radUnitPrice.EpiLabel = "lblUnitPrice";
            this.radUnitPrice.EpiRadioText = "U";
            this.radUnitPrice.Location = new System.Drawing.Point(144, 42);
            this.radUnitPrice.Name = "radUnitPrice";
            this.radUnitPrice.Size = new System.Drawing.Size(20, 20);
            this.radUnitPrice.TabIndex = 3;
            this.radUnitPrice.Text = "";
            resources.ApplyResources(this.radUnitPrice, "radUnitPrice");
            this.radUnitPrice.UseAppStyling = false;
            // 
            // lblUnitPrice
            // 
            resources.ApplyResources(appearance18, "appearance18");
            this.lblUnitPrice.Appearance = appearance18;
            this.lblUnitPrice.EpiGuid = "120012e3-c8a2-4a42-837e-2e072000811c";
            this.lblUnitPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUnitPrice.Location = new System.Drawing.Point(36, 42);
            this.lblUnitPrice.Name = "lblUnitPrice";
            this.lblUnitPrice.Size = new System.Drawing.Size(102, 20);
            this.lblUnitPrice.TabIndex = 2;
            resources.ApplyResources(this.lblUnitPrice, "lblUnitPrice");
            // 
            // lblNetPrice
            // 
            resources.ApplyResources(appearance19, "appearance19");
            this.lblNetPrice.Appearance = appearance19;
            this.lblNetPrice.EpiGuid = "14ea7eaa-ce71-4e91-a779-f80fd35ab25e";
            this.lblNetPrice.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblNetPrice.Location = new System.Drawing.Point(36, 66);
            this.lblNetPrice.Name = "lblNetPrice";
            this.lblNetPrice.Size = new System.Drawing.Size(102, 20);
            this.lblNetPrice.TabIndex = 4;
            resources.ApplyResources(this.lblNetPrice, "lblNetPrice");
            // 
            // radNetPrice
            // 
            this.radNetPrice.DBColumn = "PriceOption";
            this.radNetPrice.EpiBinding = "ReportParam.PriceOption";
            this.radNetPrice.EpiGuid = "dd23c7b0-7a00-4d46-bd29-66b52b83415a";
            this.radNetPrice.EpiLabel = "lblNetPrice";
            this.radNetPrice.EpiRadioText = "N";
            this.radNetPrice.Location = new System.Drawing.Point(144, 66);
            this.radNetPrice.Name = "radNetPrice";
            this.radNetPrice.Size = new System.Drawing.Size(20, 20);
            this.radNetPrice.TabIndex = 5;
            this.radNetPrice.Text = "";
            resources.ApplyResources(this.radNetPrice, "radNetPrice");
            this.radNetPrice.UseAppStyling = false;
            // 
            // LblCurrencyCode
            // 
            resources.ApplyResources(appearance20, "appearance20");
            this.LblCurrencyCode.Appearance = appearance20;
            this.LblCurrencyCode.EpiGuid = "d6c31d4f-25d2-4d26-9020-187b2d4766f3";
            this.LblCurrencyCode.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.LblCurrencyCode.Location = new System.Drawing.Point(35, 78);
            this.LblCurrencyCode.Name = "LblCurrencyCode";
            this.LblCurrencyCode.Size = new System.Drawing.Size(173, 20);
            this.LblCurrencyCode.TabIndex = 4;
            resources.ApplyResources(this.LblCurrencyCode, "LblCurrencyCode");
            // 
            // tdtTo
            // 
            this.tdtTo.BackColor = System.Drawing.Color.Transparent;
            this.tdtTo.DBColumn = null;
            this.tdtTo.EpiBinding = "ReportParam.EndDate";
            this.tdtTo.EpiBindingToken = "ReportParam.EndDateToken";
            this.tdtTo.EpiGuid = "d718b803-8f66-4166-a1f3-c67b0b5bdb73";
            this.tdtTo.EpiLabel = "lblTo";
            this.tdtTo.IsBackgroundTransparent = true;
            this.tdtTo.Location = new System.Drawing.Point(96, 48);
            this.tdtTo.Name = "tdtTo";
            this.tdtTo.Size = new System.Drawing.Size(216, 22);
            this.tdtTo.TabIndex = 3;
            // 
            // cboCurrencyCode
            // 
            this.cboCurrencyCode.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboCurrencyCode.DBColumn = "CurrencyCode";
            this.cboCurrencyCode.DescColumnName = "CurrDesc";
            ultraGridBand1.ColHeadersVisible = false;
            ultraGridBand1.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand1.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboCurrencyCode.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.cboCurrencyCode.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboCurrencyCode.EpiAltSearchMethod = null;
            this.cboCurrencyCode.EpiBinding = "ReportParam.CurrencyCode";
            this.cboCurrencyCode.EpiGuid = "24b3d5d3-ed86-44b0-ba63-56a940fc19f8";
            this.cboCurrencyCode.EpiLabel = "LblCurrencyCode";
            this.cboCurrencyCode.Location = new System.Drawing.Point(214, 76);
            this.cboCurrencyCode.Name = "cboCurrencyCode";
            this.cboCurrencyCode.SearchFilter = "ReportCurr = true";
            this.cboCurrencyCode.Size = new System.Drawing.Size(212, 22);
            this.cboCurrencyCode.TabIndex = 5;
            // 
            // lblTo
            // 
            resources.ApplyResources(appearance21, "appearance21");
            this.lblTo.Appearance = appearance21;
            this.lblTo.EpiGuid = "77a8336d-e47b-48a1-a935-437374d036ad";
            this.lblTo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblTo.Location = new System.Drawing.Point(18, 48);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(72, 20);
            this.lblTo.TabIndex = 2;
            resources.ApplyResources(this.lblTo, "lblTo");
            // 
            // tdtFrom
            // 
            this.tdtFrom.BackColor = System.Drawing.Color.Transparent;
            this.tdtFrom.DBColumn = null;
            this.tdtFrom.EpiBinding = "ReportParam.BeginDate";
            this.tdtFrom.EpiBindingToken = "ReportParam.BeginDateToken";
            this.tdtFrom.EpiGuid = "3aa56e51-55bd-4d2f-b933-66cfc3ce11a5";
            this.tdtFrom.EpiLabel = "lblFrom";
            this.tdtFrom.IsBackgroundTransparent = true;
            this.tdtFrom.Location = new System.Drawing.Point(96, 24);
            this.tdtFrom.Name = "tdtFrom";
            this.tdtFrom.Size = new System.Drawing.Size(216, 22);
            this.tdtFrom.TabIndex = 1;
            // 
            // lblFrom
            // 
            resources.ApplyResources(appearance22, "appearance22");
            this.lblFrom.Appearance = appearance22;
            this.lblFrom.EpiGuid = "004e5e3d-1e22-4f2d-846a-6789ee74462f";
            this.lblFrom.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblFrom.Location = new System.Drawing.Point(18, 24);
            this.lblFrom.Name = "lblFrom";
            this.lblFrom.Size = new System.Drawing.Size(72, 20);
            this.lblFrom.TabIndex = 0;
            resources.ApplyResources(this.lblFrom, "lblFrom");
            // 
            // lblSortby
            // 
            resources.ApplyResources(appearance23, "appearance23");
            this.lblSortby.Appearance = appearance23;
            this.lblSortby.EpiGuid = "a366dfad-fb4c-4b62-91ed-33953a3c146b";
            this.lblSortby.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSortby.Location = new System.Drawing.Point(138, 16);
            this.lblSortby.Name = "lblSortby";
            this.lblSortby.Size = new System.Drawing.Size(88, 20);
            this.lblSortby.TabIndex = 0;
            resources.ApplyResources(this.lblSortby, "lblSortby");
            // 
            // cboSortBy
            // 
            this.cboSortBy.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSortBy.DBColumn = "SortByOption";
            ultraGridBand2.ColHeadersVisible = false;
            ultraGridBand2.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand2.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSortBy.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.cboSortBy.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSortBy.EpiBinding = "ReportParam.SortByOption";
            this.cboSortBy.EpiGuid = "066cedf0-4e3b-4dfa-873f-747cd2e2e3ed";
            this.cboSortBy.EpiLabel = "lblSortby";
            this.cboSortBy.Location = new System.Drawing.Point(228, 16);
            this.cboSortBy.Name = "cboSortBy";
            this.cboSortBy.RetrieveOnActivate = false;
            this.cboSortBy.Size = new System.Drawing.Size(208, 22);
            this.cboSortBy.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lblPrintSelCriteria);
            this.groupBox2.Controls.Add(this.chkPrintSelCriteria);
            this.groupBox2.Controls.Add(this.lblUserDesc);
            this.groupBox2.Controls.Add(this.lblArchive);
            this.groupBox2.Controls.Add(this.cboArchive);
            this.groupBox2.Controls.Add(this.txtUserDesc);
            this.groupBox2.Controls.Add(this.lblRecurring);
            this.groupBox2.Controls.Add(this.lblSchedule);
            this.groupBox2.Controls.Add(this.cboSchedule);
            this.groupBox2.Controls.Add(this.chkRecurring);
            this.groupBox2.Controls.Add(this.lblReportStyle);
            this.groupBox2.Controls.Add(this.cboStyle);
            this.groupBox2.Controls.Add(this.lblSortby);
            this.groupBox2.Controls.Add(this.cboSortBy);
            this.groupBox2.EpiGuid = "d3ecca7f-ad0f-4745-aaf0-f0db9e388cb3";
            this.groupBox2.Location = new System.Drawing.Point(6, 383);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(560, 138);
            this.groupBox2.TabIndex = 2;
            resources.ApplyResources(this.groupBox2, "groupBox2");
            // 
            // lblPrintSelCriteria
            // 
            resources.ApplyResources(appearance24, "appearance24");
            this.lblPrintSelCriteria.Appearance = appearance24;
            this.lblPrintSelCriteria.EpiGuid = "1a901586-3b2a-4a60-a0d6-4b89f14dfc9e";
            this.lblPrintSelCriteria.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblPrintSelCriteria.Location = new System.Drawing.Point(462, 35);
            this.lblPrintSelCriteria.Name = "lblPrintSelCriteria";
            this.lblPrintSelCriteria.Size = new System.Drawing.Size(93, 31);
            this.lblPrintSelCriteria.TabIndex = 5;
            resources.ApplyResources(this.lblPrintSelCriteria, "lblPrintSelCriteria");
            // 
            // chkPrintSelCriteria
            // 
            this.chkPrintSelCriteria.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkPrintSelCriteria.DBColumn = "PrintSelCriteria";
            this.chkPrintSelCriteria.EpiBinding = "ReportParam.PrintSelCriteria";
            this.chkPrintSelCriteria.EpiGuid = "eeea21a2-cba9-47f1-8233-d4680fd84436";
            this.chkPrintSelCriteria.EpiLabel = "lblPrintSelCriteria";
            this.chkPrintSelCriteria.Location = new System.Drawing.Point(444, 44);
            this.chkPrintSelCriteria.Name = "chkPrintSelCriteria";
            this.chkPrintSelCriteria.Size = new System.Drawing.Size(16, 16);
            this.chkPrintSelCriteria.TabIndex = 4;
            this.chkPrintSelCriteria.Text = "";
            // 
            // lblUserDesc
            // 
            resources.ApplyResources(appearance25, "appearance25");
            this.lblUserDesc.Appearance = appearance25;
            this.lblUserDesc.EpiGuid = "02f59890-abe5-471a-8a58-9e6159d0cff8";
            this.lblUserDesc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblUserDesc.Location = new System.Drawing.Point(43, 112);
            this.lblUserDesc.Name = "lblUserDesc";
            this.lblUserDesc.Size = new System.Drawing.Size(179, 20);
            this.lblUserDesc.TabIndex = 12;
            resources.ApplyResources(this.lblUserDesc, "lblUserDesc");
            // 
            // lblArchive
            // 
            resources.ApplyResources(appearance26, "appearance26");
            this.lblArchive.Appearance = appearance26;
            this.lblArchive.EpiGuid = "a0fb6bdb-1c01-4116-802d-0bb920e965ef";
            this.lblArchive.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblArchive.Location = new System.Drawing.Point(55, 88);
            this.lblArchive.Name = "lblArchive";
            this.lblArchive.Size = new System.Drawing.Size(167, 20);
            this.lblArchive.TabIndex = 10;
            resources.ApplyResources(this.lblArchive, "lblArchive");
            // 
            // cboArchive
            // 
            this.cboArchive.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboArchive.DBColumn = "ArchiveCode";
            ultraGridBand3.ColHeadersVisible = false;
            ultraGridBand3.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand3.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboArchive.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.cboArchive.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboArchive.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboArchive.EpiBinding = "ReportParam.ArchiveCode";
            this.cboArchive.EpiGuid = "b1048b38-23f6-4a68-ab9c-def90b486704";
            this.cboArchive.EpiLabel = "lblArchive";
            this.cboArchive.Location = new System.Drawing.Point(228, 88);
            this.cboArchive.Name = "cboArchive";
            this.cboArchive.RetrieveOnActivate = false;
            this.cboArchive.Size = new System.Drawing.Size(208, 22);
            this.cboArchive.TabIndex = 11;
            // 
            // txtUserDesc
            // 
            this.txtUserDesc.AutoSize = false;
            resources.ApplyResources(appearance27, "appearance27");
            this.txtUserDesc.Appearance = appearance27;
            this.txtUserDesc.DBColumn = "TaskNote";
            this.txtUserDesc.EpiBinding = "ReportParam.TaskNote";
            this.txtUserDesc.EpiGuid = "a52378bd-b7fc-458b-9aac-714897a27e62";
            this.txtUserDesc.EpiLabel = "lblUserDesc";
            this.txtUserDesc.Location = new System.Drawing.Point(228, 112);
            this.txtUserDesc.Name = "txtUserDesc";
            this.txtUserDesc.Size = new System.Drawing.Size(300, 20);
            this.txtUserDesc.TabIndex = 13;
            // 
            // lblRecurring
            // 
            resources.ApplyResources(appearance28, "appearance28");
            this.lblRecurring.Appearance = appearance28;
            this.lblRecurring.EpiGuid = "6319797d-ee42-484c-abde-ab3972baddb4";
            this.lblRecurring.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblRecurring.Location = new System.Drawing.Point(462, 64);
            this.lblRecurring.Name = "lblRecurring";
            this.lblRecurring.Size = new System.Drawing.Size(88, 20);
            this.lblRecurring.TabIndex = 9;
            resources.ApplyResources(this.lblRecurring, "lblRecurring");
            // 
            // lblSchedule
            // 
            resources.ApplyResources(appearance29, "appearance29");
            this.lblSchedule.Appearance = appearance29;
            this.lblSchedule.EpiGuid = "88d606ca-31cc-4420-9475-5ae679f9acd5";
            this.lblSchedule.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblSchedule.Location = new System.Drawing.Point(138, 64);
            this.lblSchedule.Name = "lblSchedule";
            this.lblSchedule.Size = new System.Drawing.Size(88, 20);
            this.lblSchedule.TabIndex = 6;
            resources.ApplyResources(this.lblSchedule, "lblSchedule");
            // 
            // cboSchedule
            // 
            this.cboSchedule.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboSchedule.DBColumn = "AgentSchedNum";
            ultraGridBand4.ColHeadersVisible = false;
            ultraGridBand4.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand4.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboSchedule.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.cboSchedule.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboSchedule.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboSchedule.EpiBinding = "ReportParam.AgentSchedNum";
            this.cboSchedule.EpiGuid = "220d8763-69a8-4def-a1d7-97c7b6eda68c";
            this.cboSchedule.EpiLabel = "lblSchedule";
            this.cboSchedule.Location = new System.Drawing.Point(228, 64);
            this.cboSchedule.Name = "cboSchedule";
            this.cboSchedule.RetrieveOnActivate = false;
            this.cboSchedule.Size = new System.Drawing.Size(208, 22);
            this.cboSchedule.TabIndex = 7;
            // 
            // chkRecurring
            // 
            this.chkRecurring.BackColorInternal = System.Drawing.Color.Transparent;
            this.chkRecurring.DBColumn = "RecurringTask";
            this.chkRecurring.EpiBinding = "ReportParam.RecurringTask";
            this.chkRecurring.EpiGuid = "d9e6f1b1-f581-418a-ab73-15e7fffe25c9";
            this.chkRecurring.EpiLabel = "lblRecurring";
            this.chkRecurring.Location = new System.Drawing.Point(444, 66);
            this.chkRecurring.Name = "chkRecurring";
            this.chkRecurring.Size = new System.Drawing.Size(16, 16);
            this.chkRecurring.TabIndex = 8;
            this.chkRecurring.Text = "";
            // 
            // lblReportStyle
            // 
            resources.ApplyResources(appearance30, "appearance30");
            this.lblReportStyle.Appearance = appearance30;
            this.lblReportStyle.EpiGuid = "84d3965b-3e41-4ca1-aef0-c86f6e8b3d79";
            this.lblReportStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.lblReportStyle.Location = new System.Drawing.Point(85, 40);
            this.lblReportStyle.Name = "lblReportStyle";
            this.lblReportStyle.Size = new System.Drawing.Size(141, 20);
            this.lblReportStyle.TabIndex = 2;
            resources.ApplyResources(this.lblReportStyle, "lblReportStyle");
            // 
            // cboStyle
            // 
            this.cboStyle.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.Append;
            this.cboStyle.DBColumn = "ReportStyleNum";
            ultraGridBand5.ColHeadersVisible = false;
            ultraGridBand5.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.None;
            ultraGridBand5.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.None;
            this.cboStyle.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.cboStyle.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Etched;
            this.cboStyle.DropDownStyle = Infragistics.Win.UltraWinGrid.UltraComboStyle.DropDownList;
            this.cboStyle.EpiBinding = "ReportParam.ReportStyleNum";
            this.cboStyle.EpiGuid = "135850df-39e3-4022-93a3-edeff913a646";
            this.cboStyle.EpiLabel = "lblReportStyle";
            this.cboStyle.Location = new System.Drawing.Point(228, 40);
            this.cboStyle.Name = "cboStyle";
            this.cboStyle.RetrieveOnActivate = false;
            this.cboStyle.Size = new System.Drawing.Size(208, 22);
            this.cboStyle.TabIndex = 3;
            // 
            // DetailPanel
            // 
            this.AutoScroll = true;
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.grpFilter);
            this.Controls.Add(this.groupBox1);
            this.Name = "DetailPanel";
            this.Size = new System.Drawing.Size(570, 527);
            this.Controls.SetChildIndex(this.groupBox1, 0);
            this.Controls.SetChildIndex(this.grpFilter, 0);
            this.Controls.SetChildIndex(this.groupBox2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.grpFilter)).EndInit();
            this.grpFilter.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.txtCustGrps)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCustomer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtProdGrup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtPart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtServiceCall)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtContracCodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grpInvoiceToInclude)).EndInit();
            this.grpInvoiceToInclude.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chkAdvDepBilling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkDeferredRevenue)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUse)).EndInit();
            this.grpUse.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cboCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSortBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkPrintSelCriteria)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboArchive)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUserDesc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkRecurring)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cboStyle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
