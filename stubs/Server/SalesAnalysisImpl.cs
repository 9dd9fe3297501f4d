// Stand-in for the application server's Sales Analysis report service, written for this project.
// It runs in-process and keeps its state as XML files under the session's ServerFolder.
using System;
using System.Data;
using System.IO;
using Erp.Rpt;

namespace Proxy.Rpt
{
    public class SalesAnalysisImpl : Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.SalesAnalysisSvcContract>
    {
        private const string SortByList = "Customer`Customer~Part`Part~ProdGroup`Product Group~SalesRep`Sales Rep";
        private const string DateTokens = "Today`Today~Yesterday`Yesterday~Tomorrow`Tomorrow"
            + "~FirstDayOfCurMonth`First Day of Current Month~LastDayOfCurMonth`Last Day of Current Month"
            + "~FirstDayOfCurYear`First Day of Current Year";

        private readonly Ice.Core.Session session;

        public SalesAnalysisImpl(Ice.Core.Session session)
        {
            this.session = session;
            BpmContext = new Ice.Bpm.Context.ContextDataSet();
        }

        public Ice.Bpm.Context.ContextDataSet BpmContext { get; set; }

        public SalesAnalysisDataSet GetNewParameters()
        {
            DataSet seed = ServerData.LoadSeed();
            SalesAnalysisDataSet ds = NewDataSet(seed);
            DataRow row = ds.SalesAnalysisParam.NewRow();
            foreach (string name in new[] { "TaskNote", "BeginDateToken", "EndDateToken", "AutoAction", "PrintOption", "UIXml", "RowMod" })
            {
                row[name] = "";
            }
            row["AgentID"] = "SystemTaskAgent";
            row["CustType"] = "S";
            row["PriceOption"] = "L";
            row["PrintSelCriteria"] = true;
            row["SortByOption"] = SortByList.Split('`')[0];
            row["ReportStyleNum"] = 1;
            row["ArchiveCode"] = 0;
            row["CurrencyCode"] = seed.Tables["Currency"].Select("ReportCurr = true")[0]["CurrencyCode"];
            row["SysRowID"] = Guid.NewGuid();
            ds.SalesAnalysisParam.Rows.Add(row);
            ds.AcceptChanges();
            return ds;
        }

        public SalesAnalysisDataSet GetParamsFromAgent(string agentID, long schedNum, int taskNum)
        {
            return Read(Path.Combine(ServerData.Folder(session, "AgentTasks"), agentID + "-" + schedNum + "-" + taskNum + ".xml"));
        }

        public string GetTokenList(string tokenDataType)
        {
            return string.Equals(tokenDataType, "date", StringComparison.OrdinalIgnoreCase) ? DateTokens : "";
        }

        /// <summary>
        /// This only saves the parameters under Runs; the server's service generates the report.
        /// </summary>
        public void RunDirect(SalesAnalysisDataSet ds)
        {
            string folder = ServerData.Folder(session, "Runs");
            Write(Path.Combine(folder, ServerData.NextNumber(folder) + ".xml"), ParamRow(ds), null);
        }

        /// <summary>
        /// This only writes a task file; the server's service hands the task to its system agent to
        /// run.
        /// </summary>
        public void SubmitToAgent(SalesAnalysisDataSet ds, string agentID, long schedNum, int taskNum, string taskIdentifier)
        {
            string folder = ServerData.Folder(session, "AgentTasks");
            if (taskNum == 0)
            {
                taskNum = ServerData.NextNumber(folder);
            }
            Write(Path.Combine(folder, agentID + "-" + schedNum + "-" + taskNum + ".xml"), ParamRow(ds), taskIdentifier, taskNum);
        }

        public void SaveDefaults(SalesAnalysisDataSet ds)
        {
            Write(DefaultsFile(), ParamRow(ds), null);
        }

        public void GetDefaults(SalesAnalysisDataSet ds)
        {
            if (File.Exists(DefaultsFile()))
            {
                CopyInto(ds, Read(DefaultsFile()));
            }
        }

        public void RemoveDefaults(string paramSetID)
        {
            File.Delete(DefaultsFile());
        }

        public string GetRptArchiveList()
        {
            return "0`Only Once~1`One Day~7`One Week~30`One Month~-1`Forever";
        }

        public void SaveProcessTask(string taskIdentifier, SalesAnalysisDataSet ds)
        {
            string folder = ServerData.Folder(session, "ProcessTasks");
            int taskNum = ServerData.NextNumber(folder);
            Write(Path.Combine(folder, taskNum + ".xml"), ParamRow(ds), taskIdentifier, taskNum);
        }

        public void GetParamTaskDef(SalesAnalysisDataSet ds)
        {
            string file = ParamRow(ds)["AgentTaskNum"] + ".xml";
            CopyInto(ds, Read(Path.Combine(ServerData.Folder(session, "ProcessTasks"), file)));
        }

        public void GetSortByOptionList(out string list)
        {
            list = SortByList;
        }

        private string DefaultsFile()
        {
            return Path.Combine(ServerData.Folder(session, "Defaults"), session.UserID + ".xml");
        }

        private static SalesAnalysisDataSet NewDataSet(DataSet seed)
        {
            SalesAnalysisDataSet ds = new SalesAnalysisDataSet();
            foreach (DataRow style in seed.Tables["ReportStyle"].Rows)
            {
                ds.ReportStyle.ImportRow(style);
            }
            return ds;
        }

        private static DataRow ParamRow(SalesAnalysisDataSet ds)
        {
            if (ds.SalesAnalysisParam.Count == 0)
            {
                throw new ApplicationException("The report has no parameter row.");
            }
            return ds.SalesAnalysisParam.Rows[0];
        }

        /// <summary>
        /// Saves a copy of the parameter row, and the task identifier when there is one. A task number
        /// goes into the copy only: the caller's row stays as it was sent.
        /// </summary>
        private static void Write(string file, DataRow row, string taskIdentifier, int taskNum = 0)
        {
            SalesAnalysisDataSet saved = new SalesAnalysisDataSet();
            saved.SalesAnalysisParam.ImportRow(row);
            if (taskNum != 0)
            {
                saved.SalesAnalysisParam.Rows[0]["AgentTaskNum"] = taskNum;
            }
            if (taskIdentifier != null)
            {
                saved.Tables.Add("Task").Columns.Add("TaskIdentifier");
                saved.Tables["Task"].Rows.Add(taskIdentifier);
            }
            saved.WriteXml(file);
        }

        /// <summary>Reads a saved parameter row back, with the report styles.</summary>
        private static SalesAnalysisDataSet Read(string file)
        {
            if (!File.Exists(file))
            {
                throw new ApplicationException("No saved report parameters: " + Path.GetFileName(file));
            }
            SalesAnalysisDataSet ds = NewDataSet(ServerData.LoadSeed());
            ds.ReadXml(file, XmlReadMode.IgnoreSchema);
            ds.AcceptChanges();
            return ds;
        }

        /// <summary>Copies the saved row into the dataset's row, adding one when it has none.</summary>
        private static void CopyInto(SalesAnalysisDataSet ds, SalesAnalysisDataSet saved)
        {
            if (ds.SalesAnalysisParam.Count == 0)
            {
                ds.SalesAnalysisParam.Rows.Add(ds.SalesAnalysisParam.NewRow());
            }
            DataRow row = ds.SalesAnalysisParam.Rows[0];
            foreach (DataColumn column in saved.SalesAnalysisParam.Columns)
            {
                if (ds.SalesAnalysisParam.Columns.Contains(column.ColumnName))
                {
                    row[column.ColumnName] = saved.SalesAnalysisParam.Rows[0][column];
                }
            }
        }
    }
}
