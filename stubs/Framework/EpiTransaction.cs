// Stand-in for the client host's transaction classes: the named data views of one form, edits,
// new and deleted rows, button clicks from bound buttons, and the report actions that go
// through the report transaction's adapter* overrides.
using System;
using System.Collections;
using System.Data;

namespace Ice.Lib.Framework
{
    public class EpiTransaction : ILaunch, IDisposable
    {
        public enum NotifyType { Initialize, Clear, AddRow, DeleteRow }

        private readonly object sender;
        private EpiDataView lastView;

        public EpiTransaction(object Sender)
        {
            sender = Sender;
            Name = GetType().FullName;
        }

        public object Session
        {
            get { return FormFunctions.getILaunchSession(sender); }
        }

        public string Name { get; set; }
        public Hashtable EpiDataViews { get; } = new Hashtable();
        public ArrayList AdapterList { get; } = new ArrayList();
        public bool TransChangeData { get; set; }
        public TransactionEvent CurrentEvent { get; private set; }
        public EpiBaseForm EpiBaseForm { get; set; }
        public Infragistics.Win.UltraWinStatusBar.UltraStatusPanel StatusPanel { get; set; }

        public virtual void TransactionLoad()
        {
        }

        protected void PreTransactionLoad(object trans)
        {
        }

        protected void SetupCallContext()
        {
        }

        protected void setTableKey(DataTable table, string column)
        {
            table.PrimaryKey = new[] { table.Columns[column] };
        }

        protected void loadEpiDataView(EpiDataView view, string viewName, DataTable table, bool isReadOnly)
        {
            view.SetTable(table);
            EpiDataViews[viewName] = view;
        }

        public void SetCurrentEvent(TransactionEvent transactionEvent)
        {
            CurrentEvent = transactionEvent;
        }

        public void TranBeginEdit()
        {
        }

        public void TranEndEdit(DataRowView row)
        {
            row.EndEdit();
        }

        /// <summary>The view whose grid the user was last in; Delete works on it.</summary>
        internal void SetLastView(EpiDataView view)
        {
            lastView = view;
        }

        /// <summary>Adds a row with an empty key to the view and makes it the current row.</summary>
        public void GetNewRecord(string viewName)
        {
            EpiDataView view = (EpiDataView)EpiDataViews[viewName];
            DataTable table = view.dataView.Table;
            DataRow row = table.NewRow();
            foreach (DataColumn key in table.PrimaryKey)
            {
                row[key] = key.DataType == typeof(string) ? (object)"" : 0;
            }
            table.Rows.Add(row);
            view.Row = IndexOf(view, row);
            lastView = view;
            view.Notify(new EpiNotifyArgs(this, view.Row, NotifyType.AddRow));
        }

        /// <summary>Deletes the current row of the view whose grid was last active.</summary>
        public void Delete()
        {
            if (lastView == null || !lastView.HasRow)
            {
                return;
            }
            int index = lastView.Row;
            lastView.dataView[index].Row.Delete();
            lastView.Notify(new EpiNotifyArgs(this, index, NotifyType.DeleteRow));
        }

        private static int IndexOf(EpiDataView view, DataRow row)
        {
            for (int i = 0; i < view.dataView.Count; i++)
            {
                if (view.dataView[i].Row == row)
                {
                    return i;
                }
            }
            return -1;
        }

        protected internal virtual void OnButtonClick(string EpiBinding)
        {
        }

        public void Dispose()
        {
            Dispose(true);
        }

        public virtual void Dispose(bool disposing)
        {
        }
    }

    /// <summary>
    /// Transaction of a report form: one parameter row (ReportParmsView) and the report actions,
    /// each run through the adapter* method that the report's own transaction overrides.
    /// </summary>
    public class EpiReportTransaction : EpiTransaction
    {
        private DataTable schedules;

        public EpiReportTransaction(object Sender) : base(Sender)
        {
            ReportParmsView = new EpiDataView();
        }

        public EpiDataView ReportParmsView { get; private set; }
        public string ReportType { get; set; }
        public DataTable StyleList { get; set; }

        public DataTable Schedules
        {
            get
            {
                if (schedules == null)
                {
                    schedules = Proxy.BO.ListServer.GetSchedules((Ice.Core.Session)Session);
                }
                return schedules;
            }
        }

        public string SsrsPrintOpt
        {
            get { return ((Ice.Core.Session)Session).SsrsPrintOption; }
        }

        private DataRow ParamRow
        {
            get { return ReportParmsView.CurrentDataRow; }
        }

        private void NotifyParams()
        {
            ReportParmsView.Notify(new EpiNotifyArgs(this, ReportParmsView.Row, ReportParmsView.Column));
        }

        private void ShowStatus(string text)
        {
            if (StatusPanel != null)
            {
                StatusPanel.Text = text;
            }
        }

        public void GetNewParameters(string reportType)
        {
            adapterClearDataSets();
            adapterGetNewParameters();
            ReportParmsView.Row = 0;
            NotifyParams();
        }

        /// <summary>
        /// Writes the action and print option into the parameter row, then submits the report to
        /// the task agent when the action is "Submit" or a schedule is chosen, else runs it directly.
        /// </summary>
        public void RunDirect(string action, string ssrsPrintOpt = "")
        {
            DataRow row = ParamRow;
            row["AutoAction"] = action;
            row["PrintOption"] = ssrsPrintOpt;
            long schedule = Convert.ToInt64(row["AgentSchedNum"]);
            if (action == "Submit" || schedule != 0)
            {
                adapterSubmitToAgent(Convert.ToString(row["AgentID"]), schedule, Convert.ToInt32(row["AgentTaskNum"]));
                ShowStatus("Submitted to the task agent: " + action);
            }
            else
            {
                adapterRunDirect();
                ShowStatus("Report run: " + action);
            }
        }

        public void SaveDefaults()
        {
            adapterSaveDefaults();
            ShowStatus("Defaults saved");
        }

        public void GetDefaults()
        {
            adapterGetDefaults();
            NotifyParams();
        }

        public void RemoveDefaults(string paramSetID)
        {
            adapterRemoveDefaults(paramSetID);
            ShowStatus("Defaults removed");
        }

        public void SaveProcessTask()
        {
            adapterSaveProcessTask();
            ShowStatus("Process task saved");
        }

        public void GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            adapterGetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
            NotifyParams();
        }

        /// <summary>Puts the task number into the parameter row, then loads the task's parameters.</summary>
        public void GetParamTaskDef(string company, string systemCode, string processID, int taskNum)
        {
            ParamRow["AgentTaskNum"] = taskNum;
            adapterGetParamTaskDef();
            NotifyParams();
        }

        public string GetTokenList(string tokenDataType)
        {
            return adapterGetTokenList(tokenDataType);
        }

        public string GetRptArchiveList()
        {
            return adapterGetRptArchiveList();
        }

        protected virtual string adapterGetTokenList(string tokenDataType) { return ""; }
        protected virtual string adapterGetRptArchiveList() { return ""; }
        protected virtual bool adapterRunDirect() { return false; }
        protected virtual void adapterSubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterGetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum) { }
        protected virtual void adapterClearDataSets() { }
        protected virtual bool adapterGetNewParameters() { return false; }
        protected virtual bool adapterGetDefaults() { return false; }
        protected virtual bool adapterSaveDefaults() { return false; }
        protected virtual bool adapterRemoveDefaults(string paramSetID) { return false; }
        protected virtual void adapterGetParamTaskDef() { }
        protected virtual void adapterSaveProcessTask() { }
    }
}
