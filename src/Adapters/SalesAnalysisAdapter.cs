/*
 * Connects a client-side parameter dataset for a sales analysis report to a remote report service
 * and passes data both ways. BOConnect must succeed first, because every service call goes through
 * the proxy it creates. Parameters are loaded into the dataset from new values, a scheduled agent
 * task or saved defaults, edited by the caller, then sent back to run directly, submit to an agent
 * or save. Every wrapper lets service exceptions reach the caller.
 */
using Ice.Bpm.Context;
using Ice.Lib.ClassAttribute;
using Ice.Lib.Framework;
using System;
using System.Data;

namespace Erp.Adapters
{
    public class SalesAnalysisAdapter : IReportAdapter
    {
        /// <summary>
        /// Stays null until BOConnect succeeds, so any service wrapper called before connecting
        /// fails when it reaches this proxy.
        /// </summary>
        private Proxy.Rpt.SalesAnalysisImpl reportBO;
        private Erp.Rpt.SalesAnalysisDataSet reportData;
        /// <summary>
        /// Set only after the proxy is created, so a failed connect leaves it false and the next
        /// BOConnect call tries again.
        /// </summary>
        private bool isConnected;
        private object sender;
        public object Sender
        {
            get
            {
                return this.sender;
            }
        }
        public SalesAnalysisAdapter(object Sender)
        {
            this.reportData = new Erp.Rpt.SalesAnalysisDataSet();
            this.isConnected = false;
            this.sender = Sender;
            // Applies the "SalesAnalysis" / "Erp.Rpt" class attributes to the new dataset, using
            // the launch session obtained from the sender.
            ClassAttributeHandler.GetAttributes(this.reportData, "SalesAnalysis", "Erp.Rpt", FormFunctions.getILaunchSession(Sender));
        }
        public Erp.Rpt.SalesAnalysisDataSet ReportData
        {
            get
            {
                return this.reportData;
            }
        }
        public void clearData()
        {
            this.reportData.Clear();
        }
        public bool BOConnect()
        {
            // Repeated calls reuse the existing proxy instead of opening another channel.
            if (this.isConnected)
            {
                return true;
            }
            bool result = true;
            try
            {
                // The interface is looked up by name before the casts, so a sender without ILaunch
                // or without a session ends up in the else branch instead of failing on a cast.
                if (this.sender != null && this.sender.GetType().GetInterface("ILaunch") != null && ((ILaunch)this.sender).Session != null)
                {
                    Ice.Core.Session session = (Ice.Core.Session)((ILaunch)this.sender).Session;
                    this.reportBO = WCFServiceSupport.CreateImpl<Proxy.Rpt.SalesAnalysisImpl>(session, Epicor.ServiceModel.Channels.ImplBase<Erp.Contracts.SalesAnalysisSvcContract>.UriPath);
                }
                else
                {
                    // Reaches the catch below, which rethrows it, so a bad sender never leaves the
                    // adapter marked connected.
                    throw new ApplicationException(EpiString.GetString("invalidSender"));
                }
                this.isConnected = true;
            }
            catch (Exception ex)
            {
                result = false;
                throw ex;
            }
            return result;
        }
        public bool GetNewParameters()
        {
            bool result = true;
            try
            {
                // Clearing first stops rows from earlier parameters from surviving the merge;
                // preserveChanges false lets incoming values win, and Ignore drops tables or
                // columns the local schema lacks.
                this.reportData.Clear();
                Erp.Rpt.SalesAnalysisDataSet salesAnalysisDataSet = this.reportBO.GetNewParameters();
                this.reportData.Merge(salesAnalysisDataSet, false, MissingSchemaAction.Ignore);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public bool GetParamsFromAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                // When no parameter row comes back, the current local parameters stay as they
                // were.
                Erp.Rpt.SalesAnalysisDataSet salesAnalysisDataSet = this.reportBO.GetParamsFromAgent(agentID, agentSchedNum, agentTaskNum);
                // The returned agent parameters replace the local ones when they hold a parameter row.
                if (salesAnalysisDataSet.SalesAnalysisParam.Count > 0)
                {
                    this.reportData.Clear();
                    this.reportData.Merge(salesAnalysisDataSet, false, MissingSchemaAction.Ignore);
                }
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public string GetTokenList(string tokenDataType)
        {
            string text = "";
            try
            {
                text = this.reportBO.GetTokenList(tokenDataType);
            }
            catch
            {
                throw;
            }
            return text;
        }
        public bool RunDirect()
        {
            bool result = true;
            try
            {
                this.reportBO.RunDirect(this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public bool SubmitToAgent(string agentID, long agentSchedNum, int agentTaskNum)
        {
            bool result = true;
            try
            {
                // Sends the whole current dataset together with this fixed UI report identifier.
                this.reportBO.SubmitToAgent(this.reportData, agentID, agentSchedNum, agentTaskNum, "Erp.UIRpt.SalesAnalysis");
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public bool SaveDefaults()
        {
            bool result = true;
            try
            {
                this.reportBO.SaveDefaults(this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public bool GetDefaults()
        {
            bool result = true;
            try
            {
                // Nothing is merged back here, unlike GetNewParameters; the call works on
                // reportData itself.
                this.reportBO.GetDefaults(this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public bool RemoveDefaults(string paramSetID)
        {
            bool result = true;
            try
            {
                // Acts only on the named parameter set and leaves the local dataset alone.
                this.reportBO.RemoveDefaults(paramSetID);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public string GetRptArchiveList()
        {
            string rptArchiveList = "";
            try
            {
                rptArchiveList = this.reportBO.GetRptArchiveList();
            }
            catch
            {
                rptArchiveList = "";
                throw;
            }
            return rptArchiveList;
        }
        public bool SaveProcessTask()
        {
            bool result = true;
            try
            {
                // Uses the same UI report identifier as SubmitToAgent together with the current
                // dataset.
                this.reportBO.SaveProcessTask("Erp.UIRpt.SalesAnalysis", this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public bool GetParamTaskDef()
        {
            bool result = true;
            try
            {
                this.reportBO.GetParamTaskDef(this.reportData);
            }
            catch
            {
                result = false;
                throw;
            }
            return result;
        }
        public string GetSortByOptionList()
        {
            string result = "";
            try
            {
                // The list comes back through the out parameter and not as a return value; the
                // empty default is replaced when the call succeeds.
                this.reportBO.GetSortByOptionList(out result);
            }
            catch
            {
                throw;
            }
            return result;
        }
        public ContextDataSet BpmContext
        {
            get
            {
                // Before BOConnect the getter returns null and the setter discards its value, so
                // context set before connecting is lost.
                if (this.reportBO != null)
                {
                    return this.reportBO.BpmContext;
                }
                return null;
            }
            set
            {
                if (this.reportBO != null)
                {
                    this.reportBO.BpmContext = value;
                }
            }
        }
        public DataSet ReportDataSet
        {
            get
            {
                // Returns the same instance as ReportData, typed as a plain DataSet.
                return this.reportData;
            }
        }
    }
}
