/*
 * Runs a sales analysis report form that keeps six filter lists (customers, parts, customer
 * groups, product groups, contract codes and service call codes) in local datasets, each bound to
 * a view, alongside the adapter's report parameter row. Users fill a list from a search dialog, or
 * by typing a key into a grid row, which the shared ColumnChanging handler checks with a
 * single-key lookup. Before a run, an agent submit or a task save, preSubmit copies every list
 * into a string column of the parameter row. After defaults or agent parameters are loaded,
 * loadParms does the reverse: it clears the lists and looks each stored string back up with "~" as
 * the key separator. TransactionLoad must run first, because it creates the adapter and attaches
 * the event handlers that Dispose later detaches.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;

namespace Erp.UI.Rpt.SalesAnalysis
{
	public class Transaction : Ice.Lib.Framework.EpiReportTransaction
	{
		/// <summary>
		/// Created in TransactionLoad. Every adapter* override and preSubmit go through it or its
		/// ReportData, so none of them can run before the load.
		/// </summary>
		private Erp.Adapters.SalesAnalysisAdapter adapter;

		public Transaction(object Sender) : base(Sender)
		{
		}

		// Define any EpiDataViews here
		Ice.Lib.Framework.EpiDataView customerListView = new Ice.Lib.Framework.EpiDataView();
		/// <summary>
		/// These views, and customerListView above, are bound to the matching dataset tables in
		/// TransactionLoad. The lookup methods use their Row and dataView to edit rows and refresh
		/// grids.
		/// </summary>
		Ice.Lib.Framework.EpiDataView partListView = new Ice.Lib.Framework.EpiDataView();
		Ice.Lib.Framework.EpiDataView custgrpListView = new Ice.Lib.Framework.EpiDataView();
		Ice.Lib.Framework.EpiDataView prodgrpListView = new Ice.Lib.Framework.EpiDataView();
		Ice.Lib.Framework.EpiDataView contractCodeListView = new Ice.Lib.Framework.EpiDataView();
		Ice.Lib.Framework.EpiDataView serviceCallListView = new Ice.Lib.Framework.EpiDataView();


		// Define any function parameter datasets here
		Erp.BO.PartListDataSet dsPartList = new Erp.BO.PartListDataSet();
		/// <summary>
		/// These datasets hold the filter selections only on the client side. They reach the report
		/// only as strings that preSubmit writes into the parameter row, and clearFilters empties
		/// all of them.
		/// </summary>
		Erp.BO.CustomerListDataSet dsCustomerList = new Erp.BO.CustomerListDataSet();
		Erp.BO.CustGrupListDataSet dsCustomerGrpList = new Erp.BO.CustGrupListDataSet();
		Erp.BO.ProdGrupListDataSet dsProdGrpList = new Erp.BO.ProdGrupListDataSet();
		Erp.BO.FSContCdListDataSet dsContractCodeList = new Erp.BO.FSContCdListDataSet();
		Erp.BO.FSCallCdListDataSet dsServiceCallList = new Erp.BO.FSCallCdListDataSet();



		/// <summary>
		/// The adapter is built first because later steps read adapter.ReportData. Event handlers
		/// are attached only after every view is bound, and the row rules are added last, once
		/// ReportParmsView has its table.
		/// </summary>
		public override void TransactionLoad()
		{
			adapter = new Erp.Adapters.SalesAnalysisAdapter(this);
			PreTransactionLoad(this);

			// Setup dataview and load any BO returned datasets

			// Set unique key fields
			setTableKey(dsPartList.PartList, "PartNum");
			// setTableKey makes the named column the primary key. The single-key lookup paths read
			// PrimaryKey[0] so they can skip that column when copying values.
			loadEpiDataView(partListView, "partList", dsPartList.PartList, false);
			// Set unique key fields
			setTableKey(dsCustomerList.CustomerList, "CustID");
			loadEpiDataView(customerListView, "customerList", dsCustomerList.CustomerList, false);
			// Set unique key fields
			setTableKey(dsCustomerGrpList.CustGrupList, "GroupCode");
			loadEpiDataView(custgrpListView, "custgrpList", dsCustomerGrpList.CustGrupList, false);
			// Set unique key fields
			setTableKey(dsProdGrpList.ProdGrupList, "ProdCode");
			loadEpiDataView(prodgrpListView, "prodgrpList", dsProdGrpList.ProdGrupList, false);
			// Set unique key fields
			setTableKey(dsContractCodeList.FSContCdList, "ContractCode");
			loadEpiDataView(contractCodeListView, "contractCodeList", dsContractCodeList.FSContCdList, false);
			// Set unique key fields
			setTableKey(dsServiceCallList.FSCallCdList, "CallCode");
			loadEpiDataView(serviceCallListView, "serviceCallList", dsServiceCallList.FSCallCdList, false);
			// Binds the parameter row view to the adapter's own parameter table. preSubmit,
			// loadParms and the row rules all read and write the current row of this view.
			loadEpiDataView(ReportParmsView, "ReportParam", adapter.ReportData.SalesAnalysisParam, false);

			// The adapter is connected before it is added to AdapterList.
			adapter.BOConnect();
			AdapterList.Add(adapter);


			// Finish Transaction Load
			SetupCallContext();

			// Add event handling
			dsCustomerList.CustomerList.ColumnChanging += LookupTable_ColumnChanging;
			// All six lookup tables share one ColumnChanging handler, which tells them apart by
			// TableName. Dispose removes each of these subscriptions.
			dsPartList.PartList.ColumnChanging += LookupTable_ColumnChanging;
			dsCustomerGrpList.CustGrupList.ColumnChanging += LookupTable_ColumnChanging;
			dsProdGrpList.ProdGrupList.ColumnChanging += LookupTable_ColumnChanging;
			dsContractCodeList.FSContCdList.ColumnChanging += LookupTable_ColumnChanging;
			dsServiceCallList.FSCallCdList.ColumnChanging += LookupTable_ColumnChanging;
			// The parameter table gets a ColumnChanged handler instead. It runs after a value is
			// stored, so it can adjust the row.
			adapter.ReportData.SalesAnalysisParam.ColumnChanged += ReportParms_ColumnChanged;
			// The report type is set before GetNewParameters, which receives it as an argument.
			// StyleList is taken from the adapter's report style table.
			ReportType = "Crystal";
			StyleList = adapter.ReportData.ReportStyle;
			GetNewParameters(ReportType);

			setupRowRules();
		}

		/// <summary>
		/// Passes the token request straight to the adapter.
		/// </summary>
		protected override string adapterGetTokenList(string tokenDataType)
		{
			return adapter.GetTokenList(tokenDataType);

		}

		// Implement any button routines here
		protected override void OnButtonClick(string EpiBinding)
		{


			// Each list button opens a search with empty keys. Whatever the user picks then
			// replaces the whole list. The Submit binding calls RunDirect, and any other binding
			// does nothing.
			switch (EpiBinding)
			{
				case "ReportParam.CustList":
				{
					LookupCustomer(true, "", "");
					break;
				}
				case "ReportParam.PartList":
				{
					LookupPart(true, "", "");
					break;
				}
				case "ReportParam.CustGrps":
				{
					LookupCustGrp(true, "", "");
					break;
				}
				case "ReportParam.ProdGrps":
				{
					LookupProdGrp(true, "", "");
					break;
				}
				case "ReportParam.ContractCode":
				{
					LookupContractCode(true, "", "");
					break;
				}
				case "ReportParam.ServiceCall":
				{
					LookupServiceCall(true, "", "");
					break;
				}
				case "ReportParam.Submit":
				{
					RunDirect("Submit");
					break;
				}
				default:
					break;
			}
		}

		//Adapter Wrapper methods

		protected override bool adapterRunDirect()
		{
			// preSubmit must come first so the adapter sends the current filter lists inside the
			// parameter row.
			preSubmit();
			return adapter.RunDirect();
		}

		protected override void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
			// Agent submits also need the lists written into the parameter row before the adapter
			// call.
			preSubmit();
			adapter.SubmitToAgent(agentID, agentSchedNum, agentTaskNum);
		}

		protected override void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
			adapter.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
			// The lists are rebuilt only when a parameter row exists, because loadParms indexes
			// dataView[Row].
			if (ReportParmsView.dataView.Count > 0)
			{
				loadParms();
			}
		}

		protected override void adapterClearDataSets()
        {
            // Failures while clearing are shown in a dialog and not rethrown, so the caller goes
            // on.
            try
            {
				adapter.clearData();
			}
			catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

		/// <summary>
		/// Writes all the filter lists and the form's UI control XML into the current parameter row
		/// inside one TranBeginEdit/TranEndEdit pair. A current parameter row must exist.
		/// </summary>
		private void preSubmit()
		{
			string PartNum = "";
			string CustNum = "";
			string CustGrpCd = "";
			string ProdGrpCd = "";
			string ContCd = "";
			string ServCd = "";
			string UIXml = "";

			// Customer rows are keyed by CustID, but the list is built from CustNum. That matches
			// loadParms, which reloads customers by CustNum IN (...).
			CustNum = Ice.Lib.Report.EpiReportFunctions.CreateList(dsCustomerList.CustomerList, "CustNum");
			PartNum = Ice.Lib.Report.EpiReportFunctions.CreateList(dsPartList.PartList, "PartNum");
			CustGrpCd = Ice.Lib.Report.EpiReportFunctions.CreateList(dsCustomerGrpList.CustGrupList, "GroupCode");
			ProdGrpCd = Ice.Lib.Report.EpiReportFunctions.CreateList(dsProdGrpList.ProdGrupList, "ProdCode");
			ContCd = Ice.Lib.Report.EpiReportFunctions.CreateList(dsContractCodeList.FSContCdList, "ContractCode");
			ServCd = Ice.Lib.Report.EpiReportFunctions.CreateList(dsServiceCallList.FSCallCdList, "CallCode");
			// Captures the form's control settings as XML and stores it in the UIXml column next
			// to the lists.
			UIXml = Erp.UI.Shared.UIControlsParser.GetUIControlsXML(EpiBaseForm, false, string.Empty, string.Empty);

			TranBeginEdit();
			ReportParmsView.dataView[ReportParmsView.Row]["CustList"] = CustNum;
			ReportParmsView.dataView[ReportParmsView.Row]["PartList"] = PartNum;
			ReportParmsView.dataView[ReportParmsView.Row]["CustGrps"] = CustGrpCd;
			ReportParmsView.dataView[ReportParmsView.Row]["ProdGrps"] = ProdGrpCd;
			ReportParmsView.dataView[ReportParmsView.Row]["ContCds"] = ContCd;
			ReportParmsView.dataView[ReportParmsView.Row]["ServCds"] = ServCd;
			ReportParmsView.dataView[ReportParmsView.Row]["UIXml"] = UIXml;
			TranEndEdit(ReportParmsView.dataView[ReportParmsView.Row]);
		}

		/// <summary>
		/// Works in three modes. With showSearch set, it opens a dialog and replaces the list. With
		/// tableID set, it checks one typed key and fills in the rest of the current row. With
		/// loadString set, it reloads a "~"-separated batch of CustNum values. It returns the
		/// adapter-valid flag as last set, so an exception raised before the lookup yields false.
		/// </summary>
		private bool LookupCustomer(bool showSearch, string tableID, string loadString)
		{
			DataSet dsLookup;
			bool isAdapterValid = false;
			bool multi = false;
			string lookupWhere = "";

			try
			{
				// With no search and no keys there is nothing to look up. Returning true lets
				// ColumnChanging accept the value, and it lets loadParms skip empty parameter
				// columns.
				if (!(showSearch) && tableID.Length == 0 && loadString.Length == 0)
					//if we are just trying to refresh a row...exit.
					return true;

				if (!(showSearch))
				{
					if (tableID.Length > 0)
					{
						// Single quotes are doubled so the key stays inside its literal. For
						// example, O'Hara becomes O''Hara.
						lookupWhere = "CustID = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						// Quotes are doubled before "~" is replaced, so the quotes this adds are
						// not doubled. For example, A~B'C becomes A','B''C, which gives CustNum IN
						// ('A','B''C').
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						lookupWhere = "CustNum IN ('" + loadString + "')";
						multi = true;
					}
				}

				// listLookup sets isAdapterValid through ref. Its returned dataset supplies the
				// rows that are merged or copied below.
				dsLookup = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "CustomerAdapter", ref isAdapterValid, showSearch, lookupWhere, true);

				if (isAdapterValid == true)
				{
					// A search or a batch load replaces the whole list. Otherwise only the current
					// grid row is filled in.
					if (showSearch | multi)
					{
						TranBeginEdit();
						dsCustomerList.Clear();
						// The list is emptied before the merge, so it ends up holding exactly the
						// looked-up rows. MissingSchemaAction.Ignore drops any lookup columns the
						// list table lacks.
						dsCustomerList.Merge(dsLookup, true, MissingSchemaAction.Ignore);

						// TransChangeData is raised so LookupTable_ColumnChanging returns at once
						// and does not validate rows this code writes. The old value is restored
						// afterwards, and constraints stay off until the edit ends.
						bool tranChangeStatus = TransChangeData;
						TransChangeData = true;
						dsCustomerList.EnforceConstraints = false;

						// Ending the edit on the last row (if any) commits the merge. The Clear
						// notification refreshes the grid, and the ReportParam notification
						// refreshes the controls bound to the parameter row.
						if (customerListView.dataView.Count > 0)
							TranEndEdit(customerListView.dataView[customerListView.dataView.Count - 1]);
						// Sends a Clear notification with the last row index, which is -1 when the
						// merge left no rows.
						customerListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, (customerListView.dataView.Count - 1), Ice.Lib.Framework.EpiTransaction.NotifyType.Clear));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));

						dsCustomerList.EnforceConstraints = true;
						TransChangeData = tranChangeStatus;
					}
					else if (customerListView.HasRow)
					{
						TranBeginEdit();
						// Copies every column the list shares with the first lookup row into the
						// current row, except the key, whose proposed value is still being
						// changed. This needs the lookup to return at least one row.
						foreach (DataColumn col in dsLookup.Tables[0].Columns)
						{
							if (dsCustomerList.CustomerList.Columns.Contains(col.ColumnName) && col.ColumnName != dsCustomerList.CustomerList.PrimaryKey[0].ColumnName)
								customerListView.dataView[customerListView.Row][col.ColumnName] = dsLookup.Tables[0].Rows[0][col.ColumnName];
						}

						// These are the same suppress-and-restore steps as the batch path, here
						// around committing the single edited row and refreshing it.
						bool tranChangeStatus = TransChangeData;
						TransChangeData = true;
						dsCustomerList.EnforceConstraints = false;

						TranEndEdit(customerListView.dataView[customerListView.Row]);
						customerListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, customerListView.Row));

						dsCustomerList.EnforceConstraints = true;
						TransChangeData = tranChangeStatus;
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}

			return isAdapterValid;
		}

		/// <summary>
		/// Follows LookupCustomer's modes, with CallCode as the key for both single and batch
		/// lookups. Unlike LookupCustomer, neither path here changes TransChangeData or
		/// EnforceConstraints, and the single-row path sends no Notify.
		/// </summary>
		private bool LookupServiceCall(bool showSearch, string tableID, string loadString)
		{
			DataSet dsLookup;
			bool isAdapterValid = false;
			bool multi = false;
			string lookupWhere = "";

			try
			{
				if (!(showSearch) && tableID.Length == 0 && loadString.Length == 0)
					//if we are just trying to refresh a row...exit.
					return true;

				if (!(showSearch))
				{
					if (tableID.Length > 0)
					{
						// The typed call code is quote-escaped the same way as the customer key.
						lookupWhere = "CallCode = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						lookupWhere = "CallCode IN ('" + loadString + "')";
						multi = true;
					}
				}

				// Looks up service call codes through the FSCallCdAdapter.
				dsLookup = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "FSCallCdAdapter", ref isAdapterValid, showSearch, lookupWhere, true);

				if (isAdapterValid == true)
				{
					if (showSearch | multi)
					{
						TranBeginEdit();
						dsServiceCallList.Clear();
						dsServiceCallList.Merge(dsLookup, true, MissingSchemaAction.Ignore);
						// Commits the merged rows by ending the edit on the last one, if there are
						// any.
						if (serviceCallListView.dataView.Count > 0)
							TranEndEdit(serviceCallListView.dataView[serviceCallListView.dataView.Count - 1]);
						serviceCallListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, (serviceCallListView.dataView.Count - 1), Ice.Lib.Framework.EpiTransaction.NotifyType.Clear));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
					}
					else if (serviceCallListView.HasRow)
					{
						TranBeginEdit();
						// Copies the non-key columns from the first lookup row into the current
						// grid row.
						foreach (DataColumn col in dsLookup.Tables[0].Columns)
						{
							if (dsServiceCallList.FSCallCdList.Columns.Contains(col.ColumnName) && col.ColumnName != dsServiceCallList.FSCallCdList.PrimaryKey[0].ColumnName)
								serviceCallListView.dataView[serviceCallListView.Row][col.ColumnName] = dsLookup.Tables[0].Rows[0][col.ColumnName];
						}
						TranEndEdit(serviceCallListView.dataView[serviceCallListView.Row]);
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}

			return isAdapterValid;
		}

		/// <summary>
		/// Matches LookupCustomer step for step, but PartNum is the key for both the typed value
		/// and the "~"-separated batch.
		/// </summary>
		private bool LookupPart(bool showSearch, string tableID, string loadString)
		{
			DataSet dsLookup;
			bool isAdapterValid = false;
			bool multi = false;
			string lookupWhere = "";

			try
			{
				if (!(showSearch) && tableID.Length == 0 && loadString.Length == 0)
					//if we are just trying to refresh a row...exit.
					return true;

				if (!(showSearch))
				{
					if (tableID.Length > 0)
					{
						lookupWhere = "PartNum = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						// For example, 100~200 becomes PartNum IN ('100','200').
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						lookupWhere = "PartNum IN ('" + loadString + "')";
						multi = true;
					}
				}

				dsLookup = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "PartAdapter", ref isAdapterValid, showSearch, lookupWhere, true);

				if (isAdapterValid == true)
				{
					if (showSearch | multi)
					{
						TranBeginEdit();
						dsPartList.Clear();
						dsPartList.Merge(dsLookup, true, MissingSchemaAction.Ignore);

						bool tranChangeStatus = TransChangeData;
						TransChangeData = true;
						// Without TransChangeData raised here, committing the merged rows could
						// run the PartNum check in LookupTable_ColumnChanging again.
						dsPartList.EnforceConstraints = false;

						if (partListView.dataView.Count > 0)
							TranEndEdit(partListView.dataView[partListView.dataView.Count - 1]);
						partListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, (partListView.dataView.Count - 1), Ice.Lib.Framework.EpiTransaction.NotifyType.Clear));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));

						dsPartList.EnforceConstraints = true;
						TransChangeData = tranChangeStatus;
					}
					else if (partListView.HasRow)
					{
						TranBeginEdit();
						foreach (DataColumn col in dsLookup.Tables[0].Columns)
						{
							// The PartNum key column is excluded, so only the descriptive fields
							// of the looked-up part are copied into the row.
							if (dsPartList.PartList.Columns.Contains(col.ColumnName) && col.ColumnName != dsPartList.PartList.PrimaryKey[0].ColumnName)
								partListView.dataView[partListView.Row][col.ColumnName] = dsLookup.Tables[0].Rows[0][col.ColumnName];
						}

						bool tranChangeStatus = TransChangeData;
						TransChangeData = true;
						dsPartList.EnforceConstraints = false;

						// Commits the filled-in row and refreshes that single grid row.
						TranEndEdit(partListView.dataView[partListView.Row]);
						partListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, partListView.Row));

						dsPartList.EnforceConstraints = true;
						TransChangeData = tranChangeStatus;
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}

			return isAdapterValid;
		}

		/// <summary>
		/// Has the same shape as LookupServiceCall, with GroupCode as the key in both the single
		/// and batch forms. It does not change TransChangeData or EnforceConstraints.
		/// </summary>
		private bool LookupCustGrp(bool showSearch, string tableID, string loadString)
		{
			DataSet dsLookup;
			bool isAdapterValid = false;
			bool multi = false;
			string lookupWhere = "";

			try
			{
				if (!(showSearch) && tableID.Length == 0 && loadString.Length == 0)
					//if we are just trying to refresh a row...exit.
					return true;

				if (!(showSearch))
				{
					if (tableID.Length > 0)
					{
						lookupWhere = "GroupCode = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						// A "~"-separated list such as G1~G2 becomes GroupCode IN ('G1','G2').
						lookupWhere = "GroupCode IN ('" + loadString + "')";
						multi = true;
					}
				}

				dsLookup = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "CustGrupAdapter", ref isAdapterValid, showSearch, lookupWhere, true);

				if (isAdapterValid == true)
				{
					if (showSearch | multi)
					{
						TranBeginEdit();
						// Clearing before the merge means a search replaces the earlier
						// customer-group selection instead of adding to it.
						dsCustomerGrpList.Clear();
						dsCustomerGrpList.Merge(dsLookup, true, MissingSchemaAction.Ignore);
						if (custgrpListView.dataView.Count > 0)
							TranEndEdit(custgrpListView.dataView[custgrpListView.dataView.Count - 1]);
						custgrpListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, (custgrpListView.dataView.Count - 1), Ice.Lib.Framework.EpiTransaction.NotifyType.Clear));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
					}
					else if (custgrpListView.HasRow)
					{
						TranBeginEdit();
						foreach (DataColumn col in dsLookup.Tables[0].Columns)
						{
							if (dsCustomerGrpList.CustGrupList.Columns.Contains(col.ColumnName) && col.ColumnName != dsCustomerGrpList.CustGrupList.PrimaryKey[0].ColumnName)
								custgrpListView.dataView[custgrpListView.Row][col.ColumnName] = dsLookup.Tables[0].Rows[0][col.ColumnName];
						}
						TranEndEdit(custgrpListView.dataView[custgrpListView.Row]);
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}

			return isAdapterValid;
		}

		/// <summary>
		/// Has the same shape as LookupCustGrp, with ProdCode as the key in both forms.
		/// </summary>
		private bool LookupProdGrp(bool showSearch, string tableID, string loadString)
		{
			DataSet dsLookup;
			bool isAdapterValid = false;
			bool multi = false;
			string lookupWhere = "";

			try
			{
				if (!(showSearch) && tableID.Length == 0 && loadString.Length == 0)
					//if we are just trying to refresh a row...exit.
					return true;

				if (!(showSearch))
				{
					if (tableID.Length > 0)
					{
						lookupWhere = "ProdCode = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						// A stored list such as P1~P2 becomes ProdCode IN ('P1','P2').
						lookupWhere = "ProdCode IN ('" + loadString + "')";
						multi = true;
					}
				}

				dsLookup = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "ProdGrupAdapter", ref isAdapterValid, showSearch, lookupWhere, true);

				if (isAdapterValid == true)
				{
					if (showSearch | multi)
					{
						TranBeginEdit();
						dsProdGrpList.Clear();
						dsProdGrpList.Merge(dsLookup, true, MissingSchemaAction.Ignore);
						if (prodgrpListView.dataView.Count > 0)
							TranEndEdit(prodgrpListView.dataView[prodgrpListView.dataView.Count - 1]);
						prodgrpListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, (prodgrpListView.dataView.Count - 1), Ice.Lib.Framework.EpiTransaction.NotifyType.Clear));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
					}
					else if (prodgrpListView.HasRow)
					{
						TranBeginEdit();
						foreach (DataColumn col in dsLookup.Tables[0].Columns)
						{
							// Copies the shared non-key columns from the first lookup row into the
							// current product group row.
							if (dsProdGrpList.ProdGrupList.Columns.Contains(col.ColumnName) && col.ColumnName != dsProdGrpList.ProdGrupList.PrimaryKey[0].ColumnName)
								prodgrpListView.dataView[prodgrpListView.Row][col.ColumnName] = dsLookup.Tables[0].Rows[0][col.ColumnName];
						}
						TranEndEdit(prodgrpListView.dataView[prodgrpListView.Row]);
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}

			return isAdapterValid;
		}

		/// <summary>
		/// Has the same shape as LookupCustGrp, with ContractCode as the key in both forms.
		/// </summary>
		private bool LookupContractCode(bool showSearch, string tableID, string loadString)
		{
			DataSet dsLookup;
			bool isAdapterValid = false;
			bool multi = false;
			string lookupWhere = "";

			try
			{
				if (!(showSearch) && tableID.Length == 0 && loadString.Length == 0)
					//if we are just trying to refresh a row...exit.
					return true;

				if (!(showSearch))
				{
					if (tableID.Length > 0)
					{
						lookupWhere = "ContractCode = '" + tableID.Replace("'", "''") + " '";
					}
					else
					{
						loadString = loadString.Replace("'", "''").Replace("~", "','");
						// A stored list such as C1~C2 becomes ContractCode IN ('C1','C2').
						lookupWhere = "ContractCode IN ('" + loadString + "')";
						multi = true;
					}
				}

				dsLookup = Ice.UI.FormFunctions.SearchFunctions.listLookup(this, "FSContCdAdapter", ref isAdapterValid, showSearch, lookupWhere, true);

				if (isAdapterValid == true)
				{
					if (showSearch | multi)
					{
						TranBeginEdit();
						dsContractCodeList.Clear();
						dsContractCodeList.Merge(dsLookup, true, MissingSchemaAction.Ignore);
						if (contractCodeListView.dataView.Count > 0)
							TranEndEdit(contractCodeListView.dataView[contractCodeListView.dataView.Count - 1]);
						contractCodeListView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, (contractCodeListView.dataView.Count - 1), Ice.Lib.Framework.EpiTransaction.NotifyType.Clear));
						ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
					}
					else if (contractCodeListView.HasRow)
					{
						TranBeginEdit();
						foreach (DataColumn col in dsLookup.Tables[0].Columns)
						{
							// Copies the shared non-key columns from the first lookup row into the
							// current contract code row.
							if (dsContractCodeList.FSContCdList.Columns.Contains(col.ColumnName) && col.ColumnName != dsContractCodeList.FSContCdList.PrimaryKey[0].ColumnName)
								contractCodeListView.dataView[contractCodeListView.Row][col.ColumnName] = dsLookup.Tables[0].Rows[0][col.ColumnName];
						}
						TranEndEdit(contractCodeListView.dataView[contractCodeListView.Row]);
					}
				}
			}
			catch (Exception ex)
			{
				Ice.Lib.ExceptionBox.Show(ex);
			}

			return isAdapterValid;
		}

		/// <summary>
		/// The lists are cleared first, so fresh parameters do not carry over filters from an
		/// earlier run.
		/// </summary>
		protected override bool adapterGetNewParameters()
		{
			clearFilters();
			return adapter.GetNewParameters();
		}

		/// <summary>
		/// Returns the adapter's sort-by option list without changing it.
		/// </summary>
		public string GetSortByOptionList()
		{
			return adapter.GetSortByOptionList();

		}
		/// <summary>
		/// For each list table, only a change to the key column triggers a lookup, and nothing
		/// happens while TransChangeData is set. When a lookup fails, a UIException is thrown out
		/// of the column assignment, so the proposed key is not stored.
		/// </summary>
		void LookupTable_ColumnChanging(object sender, DataColumnChangeEventArgs ea)
		{
			string name = ea.Column.Table.TableName;
			switch (name)
			{
			    case "PartList":
				{
					// For example, typing ABC into PartNum calls LookupPart(false, "ABC", ""). If
					// that returns false, the throw below rejects the value.
					if (this.TransChangeData || ea.Column.ColumnName != "PartNum" || this.LookupPart(false, ea.ProposedValue.ToString(), ""))
					{
						return;
					}

					throw new Ice.Lib.Framework.UIException();
				}
			    case "CustomerList":
				{
					if (this.TransChangeData || ea.Column.ColumnName != "CustID" || this.LookupCustomer(false, ea.ProposedValue.ToString(), ""))
					{
						return;
					}

					throw new Ice.Lib.Framework.UIException();
				}
			    case "CustGrupList":
				{
					if (this.TransChangeData || ea.Column.ColumnName != "GroupCode" || this.LookupCustGrp(false, ea.ProposedValue.ToString(), ""))
					{
						return;
					}

					throw new Ice.Lib.Framework.UIException();
				}
			    case "ProdGrupList":
				{
					if (this.TransChangeData || ea.Column.ColumnName != "ProdCode" || this.LookupProdGrp(false, ea.ProposedValue.ToString(), ""))
					{
						return;
					}

					throw new Ice.Lib.Framework.UIException();
				}
			    case "FSContCdList":
				{
					if (this.TransChangeData || ea.Column.ColumnName != "ContractCode" || this.LookupContractCode(false, ea.ProposedValue.ToString(), ""))
					{
						return;
					}

					throw new Ice.Lib.Framework.UIException();
				}
			    case "FSCallCdList":
				{
					// This is the same check as the other cases written in negated form: it throws
					// only when a CallCode lookup runs and fails.
					if (!(this.TransChangeData) && ea.Column.ColumnName == "CallCode" && !(this.LookupServiceCall(false, ea.ProposedValue.ToString(), "")))
					{
						throw new Ice.Lib.Framework.UIException();
					}

					break;
				}
			}
		}

		/// <summary>
		/// Runs after a parameter column changes. It first ends the row's edit so the new value is
		/// committed before the rules below are applied.
		/// </summary>
		void ReportParms_ColumnChanged(object sender, DataColumnChangeEventArgs ea)
		{
			ea.Row.EndEdit();
			switch (ea.Column.ColumnName)
			{
				case "AgentSchedNum":
					// A schedule number of zero clears RecurringTask, in line with the row rule
					// that disables that control when AgentSchedNum is 0.
					if (System.Convert.ToInt64(ea.ProposedValue) == 0)
					{
						ea.Row["RecurringTask"] = false;
					}
					// Refreshes the parameter controls so the row rules react to the new schedule
					// number.
					this.ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, this.ReportParmsView.Row, this.ReportParmsView.Column));
					break;
				// IssuedComplete is matched but needs no action.
				case "IssuedComplete":
					break;

			}
		}
		/// <summary>
		/// Adds three rules to the parameter view. RecurringTask is disabled while AgentSchedNum is
		/// 0, AgentSchedNum is disabled while AgentTaskNum is nonzero, and InclDefRevTog is
		/// disabled when isDRVNotLicensed returns true.
		/// </summary>
		void setupRowRules()
		{
			Ice.Lib.ExtendedProps.RowRule rrAddControlSettings = new Ice.Lib.ExtendedProps.RowRule("AgentSchedNum", Ice.Lib.ExtendedProps.RuleCondition.Equals, 0);
			rrAddControlSettings.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.RecurringTask", Ice.Lib.ExtendedProps.SettingStyle.Disabled));
			ReportParmsView.AddRowRule(rrAddControlSettings);

			rrAddControlSettings = new Ice.Lib.ExtendedProps.RowRule("AgentTaskNum", Ice.Lib.ExtendedProps.RuleCondition.NotEqual, 0);
			rrAddControlSettings.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.AgentSchedNum", Ice.Lib.ExtendedProps.SettingStyle.Disabled));
			ReportParmsView.AddRowRule(rrAddControlSettings);

			// This rule uses a delegate condition instead of a column comparison, so it depends on
			// the session's licences rather than on row values.
			Ice.Lib.ExtendedProps.RowRule rrRemoveControlSettings = new Ice.Lib.ExtendedProps.RowRule(this, new Ice.Lib.ExtendedProps.RowRuleConditionDelegate(isDRVNotLicensed), null);
			rrRemoveControlSettings.AddAction(Ice.Lib.ExtendedProps.RuleAction.AddControlSettings(this, "ReportParam.InclDefRevTog", Ice.Lib.ExtendedProps.SettingStyle.Disabled));
			ReportParmsView.AddRowRule(rrRemoveControlSettings);
		}

		/// <summary>
		/// Ignores both arguments and returns true when the session does not license the
		/// DeferredRevenue module.
		/// </summary>
		bool isDRVNotLicensed(Object arg1, Object arg2)
		{
			Ice.Core.Session s = (Ice.Core.Session)Session;
			return !s.ModuleLicensed(Erp.License.ErpLicensableModules.DeferredRevenue);
		}

		/// <summary>
		/// Empties all six filter datasets. Their grids reflect this only after later
		/// notifications, such as the ones the lookups send.
		/// </summary>
		void clearFilters()
		{
			dsCustomerList.Clear();
			dsPartList.Clear();
			dsContractCodeList.Clear();
			dsCustomerGrpList.Clear();
			dsProdGrpList.Clear();
			dsServiceCallList.Clear();
		}

		/// <summary>
		/// Rebuilds each list from its parameter column in batch mode. An empty column returns
		/// early, and the list stays cleared. A current parameter row must exist.
		/// </summary>
		public void loadParms()
		{
			clearFilters();

			LookupCustomer(false, "", ReportParmsView.dataView[ReportParmsView.Row]["CustList"].ToString());
			LookupPart(false, "", ReportParmsView.dataView[ReportParmsView.Row]["PartList"].ToString());
			LookupCustGrp(false, "", ReportParmsView.dataView[ReportParmsView.Row]["CustGrps"].ToString());
			LookupProdGrp(false, "", ReportParmsView.dataView[ReportParmsView.Row]["ProdGrps"].ToString());
			LookupContractCode(false, "", ReportParmsView.dataView[ReportParmsView.Row]["ContCds"].ToString());
			LookupServiceCall(false, "", ReportParmsView.dataView[ReportParmsView.Row]["ServCds"].ToString());
		}

		/// <summary>
		/// Returns the adapter's report archive list unchanged.
		/// </summary>
		protected override string adapterGetRptArchiveList()
		{
			return adapter.GetRptArchiveList();

		}

		/// <summary>
		/// After defaults load, the lists are rebuilt from the new parameter row and the controls
		/// are refreshed. The adapter's result is returned even if the reload shows an error.
		/// </summary>
		protected override bool adapterGetDefaults()
		{
			bool isSuccess = adapter.GetDefaults();
			if (ReportParmsView.dataView.Count > 0)
			{
				loadParms();
				ReportParmsView.Notify(new Ice.Lib.Framework.EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
			}
			return isSuccess;
		}

		/// <summary>
		/// Saves the current parameter row as defaults through the adapter.
		/// </summary>
		protected override bool adapterSaveDefaults()
		{
			return adapter.SaveDefaults();

		}

		/// <summary>
		/// Removes the named parameter set through the adapter.
		/// </summary>
		protected override bool adapterRemoveDefaults(string paramSetID)
		{
			return adapter.RemoveDefaults(paramSetID);

		}

		/// <summary>
		/// Like adapterGetParamsFromAgent, this rebuilds the lists only when the task definition
		/// leaves a parameter row.
		/// </summary>
		protected override void adapterGetParamTaskDef()
        {
			 adapter.GetParamTaskDef();
			if (ReportParmsView.dataView.Count > 0)
			{
				loadParms();
			}
		}

		/// <summary>
		/// The lists must be written into the parameter row before the task is saved, just as they
		/// are before a run.
		/// </summary>
		protected override void adapterSaveProcessTask()
		{
			preSubmit();
			adapter.SaveProcessTask();

		}

		/// <summary>
		/// Detaches every handler attached in TransactionLoad. If that fails, a message naming the
		/// form is shown, and base.Dispose still runs.
		/// </summary>
		public override void Dispose(bool disposing)
		{
			if (disposing)
			{
				try
				{
					dsCustomerList.CustomerList.ColumnChanging -= LookupTable_ColumnChanging;
					dsPartList.PartList.ColumnChanging -= LookupTable_ColumnChanging;
					dsCustomerGrpList.CustGrupList.ColumnChanging -= LookupTable_ColumnChanging;
					dsProdGrpList.ProdGrupList.ColumnChanging -= LookupTable_ColumnChanging;
					dsContractCodeList.FSContCdList.ColumnChanging -= LookupTable_ColumnChanging;
					dsServiceCallList.FSCallCdList.ColumnChanging -= LookupTable_ColumnChanging;
					adapter.ReportData.SalesAnalysisParam.ColumnChanged -= ReportParms_ColumnChanged;
				}
				catch
				{
					Ice.Lib.EpiMessageBox.Show(
						Ice.Lib.Framework.EpiString.GetString("EventDeregError") +
						Name);
				}
			}
			base.Dispose(disposing);
		}
	}
}
