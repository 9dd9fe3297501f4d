/*
 * Drives the report form: construction builds the controls, takes the report transaction and wires
 * six filter grids (parts, customers, customer groups, contract codes, service calls, product
 * groups) to handlers. Grid inserts and deletes are cancelled on the grid and carried out through
 * the transaction instead. Toolbar clicks map tool keys to transaction calls such as RunDirect,
 * default handling and process tasks. On load, parameters can come from an agent schedule or a
 * process task, depending on the launch options. Dispose detaches the grid, load and view handlers
 * that construction attached.
 */
using System;
using System.Text;
using System.Data;
using Ice.UI.FormFunctions;
using Infragistics.Win.UltraWinGrid;
using Ice.Lib.Framework;
using Ice.Lib.Report;

namespace Erp.UI.Rpt.SalesAnalysis
{
    //Auto Generated Class
    public partial class SalesAnalysisForm : Ice.Lib.Framework.EpiBaseForm  {
        
        #region Application Event Handlers
        
        /// <summary>
        /// Form Closing event - clean up any SysTypes before allowing form to close.
        /// </summary>
        /// <param name="e"></param>
        protected override void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // The transaction is put in the UIClose event before the base closing logic runs. A
            // BusinessObjectException from the base cancels the close, so the form stays open. Any
            // other exception propagates.
            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.UIClose);
            
            try
            {
                base.OnClosing(e);
            }
            catch (Ice.Common.BusinessObjectException)
            {
                e.Cancel = true;
            }
        }

        private void SalesAnalysisForm_Load(object sender, System.EventArgs e)
        {
            // The Load handler is attached in InitializeComponent. It passes the toolbar manager,
            // the transaction's SsrsPrintOpt and the transaction to AdjustReportToolBar.
            EpiReportFunctions.AdjustReportToolBar(this.baseToolbarsManager, this.trans.SsrsPrintOpt, this.trans);
        }
        
        /// <summary>
        /// Keys with no matching case fall through the switch unchanged. The base OnClickMiscTool
        /// is called after the switch for every key, including the handled ones.
        /// </summary>
        protected override void OnClickMiscTool (string ToolKey) 
        {
            switch (ToolKey)
            {
            case "PrintTool":
                // PrintTool follows the transaction's setting. The string comparison is ordinal
                // and case-sensitive, so only exactly "Client" prints on the client; any other
                // value, such as "client", takes the server path with no ssrsPrintOpt.
                if (this.trans.SsrsPrintOpt == "Client")
                {
                    this.trans.RunDirect(action: "Print", ssrsPrintOpt: "Client");
                }
                else
                {
                    this.trans.RunDirect(action: "Print");
                }
                break;
            case "PrintServerTool":
                // These two keys force one print path whatever SsrsPrintOpt holds.
                this.trans.RunDirect(action: "Print");
                break;
            case "PrintClientTool":
                this.trans.RunDirect(action: "Print", ssrsPrintOpt: "Client");
                break;
            case "PrintPreviewTool":
                this.trans.RunDirect(action: "Preview");
                break;
            case "GenerateTool":
                this.trans.RunDirect(action: "Generate");
                break;
            case "DefSaveTool":
                this.trans.SaveDefaults();
                break;
            case "DefGetTool":
                this.trans.GetDefaults();
                break;
            case "DefRemoveTool":
                this.trans.RemoveDefaults("");
                break;
            case "ProcessTool":
                // Stores the current parameters as a process task.
                this.trans.SaveProcessTask();
                break;
            }
            
            base.OnClickMiscTool(ToolKey);
        }
        #endregion
        
        #region Client Controlled Methods

        protected override void OnFormLoaded()
        {
            // The `is` test is already false for null. ReportArgs loads parameters from an agent,
            // schedule number and task number. The ProcessArgs check below is separate and loads a
            // process task definition.
            if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ReportArgs)
            {
                Ice.UI.FormFunctions.ReportArgs reArgs = (Ice.UI.FormFunctions.ReportArgs)this.LaunchFormOpts;
                this.trans.GetParamsFromAgent(
                    reArgs.agentID,
                    reArgs.angetSchedNum,
                    reArgs.agentTaskNum
                    );
            }
            
            if (this.LaunchFormOpts != null && this.LaunchFormOpts is Ice.UI.FormFunctions.ProcessArgs)
            {
                Ice.UI.FormFunctions.ProcessArgs prArgs = (Ice.UI.FormFunctions.ProcessArgs)this.LaunchFormOpts;
                this.trans.GetParamTaskDef(
                    prArgs.processCompany,
                    prArgs.processSystemCode,
                    prArgs.processID,
                    prArgs.taskNum
                    );
            }

            // The base OnFormLoaded runs only after any launch parameters have been loaded into
            // the transaction.
            base.OnFormLoaded();
        }

        private void GetNew()
        {

        
        }
        
        protected override void OnClickNew(string newButtonText)
        {
        }

        protected override void OnClickNew()
        {
            try
            {
                // The active sheet key picks the list that receives a new row. Example: on
                // "customerGroupPanel", GetNewRecord("custgrpList") runs. On any other sheet
                // nothing happens. An exception from the lookup or from GetNewRecord is caught and
                // dropped, so New ends quietly.
                string activeSheetKey = Ice.Lib.Framework.FormFunctions.GetActiveSheetKey(this.mainPanel1);
                
                switch (activeSheetKey)
                {
                    case "customerPanel":
                        this.trans.GetNewRecord("customerList");
                        break;

                    case "partPanel":
                        this.trans.GetNewRecord("partList");
                        break;
                        

                    case "productGroupPanel":
                        this.trans.GetNewRecord("prodgrpList");
                        break;
                        
                    case "serviceCallPanel":
                        this.trans.GetNewRecord("serviceCallList");
                        break;
                        
                    case "contractCodePanel":
                        this.trans.GetNewRecord("contractCodeList");
                        break;

                    case "customerGroupPanel":
                        this.trans.GetNewRecord("custgrpList");
                        break;
                    default:

                        break;
                }
                return;                
            }
            catch
            {
            }
        }

        private void UpdateData()
        {
            return ;
        }

        private void beforeRowInsert(object sender, Infragistics.Win.UltraWinGrid.BeforeRowInsertEventArgs e)
        {
            // The grid never inserts its own row. Instead the session is put in the UINew state
            // and the transaction adds the record.
            e.Cancel = true;
            string bindingInstance = "";

            this.trans.SetCurrentEvent(Ice.Lib.Framework.TransactionEvent.UINew);  // U/X puts session in UI state
            // The grid's EpiBinding names the view that gets the new record; an empty binding
            // leaves the insert cancelled with nothing added.
            bindingInstance = ((Ice.Lib.Framework.EpiUltraGrid)sender).EpiBinding;

            if(bindingInstance.Length > 0)
            {
                this.trans.GetNewRecord(bindingInstance);
            }
            return;
        }

        private void grid_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            //Always Cancel the Ult Grid's delete function
            e.Cancel = true;
            
            this.trans.Delete();            
        }

        private void grid_AfterRowsDeleted(object sender, System.EventArgs e) {
            // After a grid delete, re-notifying ReportParmsView re-runs the summary handler. For
            // example, removing the last customer row brings customerList to 0 rows and
            // txtCustomer back to "AllSelected".
            this.trans.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.trans.ReportParmsView.Row, this.trans.ReportParmsView.Column));
        }
        
        private void grid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // Escape in any of the six filter grids runs the same Undo as the Undo toolbar button.
            if (e.KeyCode == System.Windows.Forms.Keys.Escape) {
            	this.Undo();
            }
        }
        
        /// <summary>
        /// Rolls back User modified information for the current context.
        /// </summary>
        private void Undo()
        {

        }
        
        protected override void OnClickUndo()
        {
            // Routes the toolbar Undo to the method that Escape in the grids also reaches.
            Undo();
        }
        protected override void OnClickSave()
        {
            try
            {
                UpdateData();                
                return;
            }
            catch
            {
                return;
            }
        }
                
        protected override void OnClickDelete()
        {
            try
            {
                // A failed delete is shown to the user in an exception box and does not propagate.
                this.trans.Delete();
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        protected override void OnClickSearch(Ice.Lib.Searches.SearchOptions options)
        {
            try
            {
                // Only changes the passed options object, setting it to multi-row-set mode.
                options.DataSetMode = Ice.Lib.Searches.DataSetMode.MultiRowSet;
            }
            catch
            {
            }
        }

		/// <summary>
		/// Parameters are rebuilt for the transaction's current ReportType. Any exception is caught
		/// and ignored.
		/// </summary>
		protected override void OnClickClear()
        {
            try
            {
                //Clear the ReportParms DataView to just get defaults from BO
                this.trans.GetNewParameters(reportType: this.trans.ReportType);
            }
            catch { }
        }
        
        #endregion

        private void grdPartList_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            // Each grid's delete handler cancels the grid's own deletion and has the transaction
            // delete instead. The constructor attaches one per grid, and Dispose detaches them.
            e.Cancel = true;
            this.trans.Delete();
        }

        private void grdCustomer_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            this.trans.Delete();
        }

        private void grdCustGrp_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            this.trans.Delete();
        }

        private void grdContractCode_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            this.trans.Delete();
        }

        private void grdServiceCall_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            this.trans.Delete();
        }

        private void grdProdGrp_BeforeRowsDeleted(object sender, Infragistics.Win.UltraWinGrid.BeforeRowsDeletedEventArgs e)
        {
            e.Cancel = true;
            this.trans.Delete();
        }

        /// <summary>
        /// Assigned only in the EpiTransaction constructor, and readonly afterwards.
        /// </summary>
        private readonly Erp.UI.Rpt.SalesAnalysis.Transaction trans;
        /// <summary>
        /// Built over trans in the constructor.
        /// </summary>
        private Ice.Lib.Framework.EpiRetrievalSequencer retrieverSet;
        private Erp.UI.Rpt.SalesAnalysis.MainPanel mainPanel1;

        /// <summary>
        /// Builds the controls only. Unlike the other constructor, it sets no transaction, handlers
        /// or DataTables.
        /// </summary>
        public SalesAnalysisForm(Ice.Lib.Framework.Win2WebArgs args)
        {
            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();

        }

        public SalesAnalysisForm(Ice.Lib.Framework.EpiTransaction iTrans)
        : base(iTrans)
        {

            //
            // Required for Windows Form Designer support
            //
            this.InitializeComponent();
            
            // InitializeComponent has to run first, since it creates mainPanel1 and baseStatusBar,
            // which the following steps use. The cast throws InvalidCastException if the
            // transaction is not this report's Transaction type.
            this.trans = (Erp.UI.Rpt.SalesAnalysis.Transaction)iTrans;
            
            // "sbpStatus" is the key given to the first status panel in InitializeComponent, and
            // the transaction uses that panel as its status panel.
            this.trans.StatusPanel = this.baseStatusBar.Panels["sbpStatus"];
            this.SetupToolbarImages(this.baseToolbarsManager);

            //Add BeforeRowInsert event delegates to Front End grids
                //To prevent the addition of empty rows in the Client
            this.mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowInsert += beforeRowInsert;
            this.mainPanel1.filterPanel1.partPanel1.grdPartList.KeyDown += this.grid_KeyDown;
            this.mainPanel1.filterPanel1.partPanel1.grdPartList.AfterRowsDeleted += this.grid_AfterRowsDeleted;
            this.mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdPartList_BeforeRowsDeleted);
            
            // Every grid gets the same shared insert, Escape and after-delete handlers, plus its
            // own delete handler; Dispose removes them all.
            this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert += beforeRowInsert;
            this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown += this.grid_KeyDown;
            this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted += this.grid_AfterRowsDeleted;
            this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdCustomer_BeforeRowsDeleted);
            
            this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.BeforeRowInsert += beforeRowInsert;
            this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.KeyDown += this.grid_KeyDown;
            this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.AfterRowsDeleted += this.grid_AfterRowsDeleted;
            this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdCustGrp_BeforeRowsDeleted);
            
            this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.BeforeRowInsert += beforeRowInsert;
            this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.KeyDown += this.grid_KeyDown;
            this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.AfterRowsDeleted += this.grid_AfterRowsDeleted;
            this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdContractCode_BeforeRowsDeleted);
            
            this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.BeforeRowInsert += beforeRowInsert;
            this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.KeyDown += this.grid_KeyDown;
            this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.AfterRowsDeleted += this.grid_AfterRowsDeleted;
            this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdServiceCall_BeforeRowsDeleted);
            
            this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.BeforeRowInsert += beforeRowInsert;
            this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.KeyDown += this.grid_KeyDown;
            this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.AfterRowsDeleted += this.grid_AfterRowsDeleted;
            this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.BeforeRowsDeleted += new BeforeRowsDeletedEventHandler(grdProdGrp_BeforeRowsDeleted);

            // Bring the selection sheet to the front.
            this.mainPanel1.ActivateSheet("selection");

            // Prepare Retrieval Sequencer
            this.retrieverSet = new Ice.Lib.Framework.EpiRetrievalSequencer(this.trans);

            //Setup Combos
            this.dtSortBy = new System.Data.DataTable();
            // These tables must exist before SetDisplay calls SetupCombos, which fills them.
            this.dtTokenDate = new System.Data.DataTable();
            this.dtArchiveList = new System.Data.DataTable();

            // attach events
            trans.ReportParmsView.EpiViewNotification += new Ice.Lib.Framework.EpiViewNotification(ReportParmsView_EpiViewNotification);
        }
        
        /// <summary>
        /// Overrides the base class dispose routine to release any resources that are 
        /// not referenced by other objects. Also, iterates forwards un-registering
        /// the various events registered during Initialization or OnShown methods.
        /// </summary>
        /// <param name="disposing">- determines what is being disposed (physical or non-physical).</param>
        protected override void Dispose(bool disposing)
        {
            // Handlers are detached only on an explicit dispose. Removing the ReportParmsView
            // handler means the view no longer holds the form through that delegate.
            if (disposing)
            {
                try
                {
                    // A freshly created delegate removes the attached one, because delegates
                    // compare equal by target and method.
                    this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grdProdGrp_BeforeRowsDeleted);
                    this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grdServiceCall_BeforeRowsDeleted);
                    this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grdContractCode_BeforeRowsDeleted);
                    this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grdCustGrp_BeforeRowsDeleted);
                    this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grdCustomer_BeforeRowsDeleted);
                    this.mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowsDeleted -= new BeforeRowsDeletedEventHandler(grdPartList_BeforeRowsDeleted);
                    this.Load -= new System.EventHandler(this.SalesAnalysisForm_Load);
                    this.trans.ReportParmsView.EpiViewNotification -= new Ice.Lib.Framework.EpiViewNotification(this.ReportParmsView_EpiViewNotification);
                    this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.AfterRowsDeleted -= this.grid_AfterRowsDeleted;
                    this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.KeyDown -= this.grid_KeyDown;
                    this.mainPanel1.filterPanel1.prodGrpPanel1.grdProdGrp.BeforeRowInsert -= this.beforeRowInsert;
                    this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.AfterRowsDeleted -= this.grid_AfterRowsDeleted;
                    this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.KeyDown -= this.grid_KeyDown;
                    this.mainPanel1.filterPanel1.serviceCallPanel1.grdServiceCall.BeforeRowInsert -= this.beforeRowInsert;
                    this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.AfterRowsDeleted -= this.grid_AfterRowsDeleted;
                    this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.KeyDown -= this.grid_KeyDown;
                    this.mainPanel1.filterPanel1.contractCodePanel1.grdContractCode.BeforeRowInsert -= this.beforeRowInsert;
                    this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.AfterRowsDeleted -= this.grid_AfterRowsDeleted;
                    this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.KeyDown -= this.grid_KeyDown;
                    this.mainPanel1.filterPanel1.custGrpPanel1.grdCustGrp.BeforeRowInsert -= this.beforeRowInsert;
                    this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.AfterRowsDeleted -= this.grid_AfterRowsDeleted;
                    this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.KeyDown -= this.grid_KeyDown;
                    this.mainPanel1.filterPanel1.customerPanel1.grdCustomer.BeforeRowInsert -= this.beforeRowInsert;
                    this.mainPanel1.filterPanel1.partPanel1.grdPartList.AfterRowsDeleted -= this.grid_AfterRowsDeleted;
                    this.mainPanel1.filterPanel1.partPanel1.grdPartList.KeyDown -= this.grid_KeyDown;
                    this.mainPanel1.filterPanel1.partPanel1.grdPartList.BeforeRowInsert -= this.beforeRowInsert;

                }
                catch
                {
                    	// If any detach throws, the detaches after it are skipped and a message
                    	// with the form name is shown; the components are still disposed below.
                    	Ice.Lib.EpiMessageBox.Show(Ice.Lib.Framework.EpiString.GetString("EventDeregError") + this.Name);
                }
                
                // The toolbars manager and dock manager were created with this container in
                // InitializeComponent, so disposing it disposes them too.
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            // The base dispose runs on both paths, whether disposing is true or false.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Main Entry Point, should not be visible.
        /// </summary>
        [System.STAThread()]
        public static void Main()
        {
        }
    }
}
