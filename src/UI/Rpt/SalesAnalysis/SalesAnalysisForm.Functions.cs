/*
 * Binds the detail panel's combos to data from the transaction object and keeps six filter summary
 * boxes in step with the filter lists. SetDisplay first runs the base display setup and then calls
 * SetupCombos. SetupCombos binds the style and schedule combos straight to transaction views. It
 * fills the sort-by, date-token and archive combos from strings the transaction returns, using
 * DataTables that the constructor creates. It ends by notifying ReportParmsView, whose handler
 * sets each summary box to a "some selected" or "all selected" text.
 */
using System;
using System.Text;
using System.Data;
using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;
using Ice.Lib.Framework;

namespace Erp.UI.Rpt.SalesAnalysis
{
    //Auto Generated Class
    public partial class SalesAnalysisForm  : Ice.Lib.Framework.EpiBaseForm {

        // ** Wizard Insert Location - Do not delete 'Begin/End Wizard Added Variable Declarations' Comments
        #region  Begin Wizard Added Variable Declarations

        private System.Data.DataTable dtSortBy;
        /// <summary>
        /// Shared by both the From and To token-date combos, which are filled from the same token
        /// list.
        /// </summary>
        private System.Data.DataTable dtTokenDate;
        private System.Data.DataTable dtArchiveList;

        #endregion // End Wizard Added Variable Declarations


        // ** Wizard Insert Location - Do not delete 'Begin/End Wizard Added Module Level Methods' Comments
        #region Begin Wizard Added Module Level Methods

        private void SetupCombos()
        {
            //Setup Style Combo
            this.mainPanel1.detailPanel1.cboStyle.DataSource = this.trans.StyleList;
            // The combo shows StyleDescription and stores StyleNum as its value.
            this.mainPanel1.detailPanel1.cboStyle.DisplayMember = "StyleDescription";
            this.mainPanel1.detailPanel1.cboStyle.ValueMember = "StyleNum";
            this.mainPanel1.detailPanel1.cboStyle.SetColumnFilter(new string[] { "StyleDescription" });
            
            this.mainPanel1.detailPanel1.cboSchedule.DataSource = this.trans.Schedules;
            this.mainPanel1.detailPanel1.cboSchedule.DisplayMember = "SchedDesc";
            // The schedule combo shows SchedDesc and stores AgentSchedNum as its value.
            this.mainPanel1.detailPanel1.cboSchedule.ValueMember = "AgentSchedNum";
            this.mainPanel1.detailPanel1.cboSchedule.SetColumnFilter(new String[] { "SchedDesc" });

            //Setup Sort By Combo
            string sortByOptions = this.trans.GetSortByOptionList();
            // The sort-by choices arrive as a single string from the transaction; ComboFillDescrp
            // fills dtSortBy from it for the combo, with a default selection requested.
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(sortByOptions, this.dtSortBy, this.mainPanel1.detailPanel1.cboSortBy, isSetDefaultValue: true);

            //Setup Date tokens
            string tokens = this.trans.GetTokenList("date");
            // Only the From combo is asked for a default value; the To combo gets the same tokens
            // with isSetDefaultValue false.
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(tokens, this.dtTokenDate, this.mainPanel1.detailPanel1.tdtFrom.CboTokenDate, isSetDefaultValue: true);
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(tokens, this.dtTokenDate, this.mainPanel1.detailPanel1.tdtTo.CboTokenDate, isSetDefaultValue: false);

            //Setup Archive
            string archiveContext = this.trans.GetRptArchiveList();
            Ice.Lib.Framework.FormFunctions.ComboFillDescrp(archiveContext, this.dtArchiveList, this.mainPanel1.detailPanel1.cboArchive, isSetDefaultValue: true);

            // Notifies ReportParmsView at its current row and column. The constructor attaches
            // ReportParmsView_EpiViewNotification to this view, so this step can set the summary
            // boxes as soon as the combos are bound.
            this.trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.trans.ReportParmsView.Row, this.trans.ReportParmsView.Column));
        }        
        #endregion
        protected override void SetDisplay()
        {
            // SetupCombos runs only after the base display pass has finished.
            base.SetDisplay();

            SetupCombos();
        }

        /// <summary>
        /// The view and args are ignored; each call re-reads six named views from
        /// trans.EpiDataViews. Example: partList with 2 rows sets txtPart to the "SomeSelected"
        /// text, and with 0 rows to "AllSelected". An empty list therefore reads as no restriction.
        /// Each key must name a registered view, because the result is dereferenced without a null
        /// check.
        /// </summary>
        private void ReportParmsView_EpiViewNotification(Ice.Lib.Framework.EpiDataView view, Ice.Lib.Framework.EpiNotifyArgs args)
        {
            if (((Ice.Lib.Framework.EpiDataView)this.trans.EpiDataViews["partList"]).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtPart.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtPart.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }

            if (((Ice.Lib.Framework.EpiDataView)this.trans.EpiDataViews["customerList"]).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtCustomer.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtCustomer.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }

            if (((Ice.Lib.Framework.EpiDataView)this.trans.EpiDataViews["contractCodeList"]).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtContracCodes.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtContracCodes.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }

            if (((Ice.Lib.Framework.EpiDataView)this.trans.EpiDataViews["prodgrpList"]).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtProdGrup.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtProdGrup.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }

            if (((Ice.Lib.Framework.EpiDataView)this.trans.EpiDataViews["serviceCallList"]).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtServiceCall.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtServiceCall.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }

            if (((Ice.Lib.Framework.EpiDataView)this.trans.EpiDataViews["custgrpList"]).dataView.Count > 0)
            {
                this.mainPanel1.detailPanel1.txtCustGrps.Text = Ice.Lib.Framework.EpiString.GetString("SomeSelected");
            }
            else
            {
                this.mainPanel1.detailPanel1.txtCustGrps.Text = Ice.Lib.Framework.EpiString.GetString("AllSelected");
            }
        }

    }
}
