// Stand-in for the client host's class library: the namespaces that the report's code names in
// its using lines, and the small types it calls (messages, strings, launch options, licence ids).
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Ice.BO { internal class NamespaceMarker { } }
namespace Ice.Contracts { internal class NamespaceMarker { } }
namespace Ice.Data { internal class NamespaceMarker { } }
namespace Ice.Common.BusinessFilesHelpClasses { internal class NamespaceMarker { } }
namespace Ice.Lib.Customization { internal class NamespaceMarker { } }
namespace Ice.Lib.DynamicQuery { internal class NamespaceMarker { } }
namespace Ice.Lib.ExtendedProperties { internal class NamespaceMarker { } }
namespace Ice.Lib.ExtendedProps.Decorator { internal class NamespaceMarker { } }
namespace Ice.Lib.FileMaint { internal class NamespaceMarker { } }
namespace Ice.Lib.LicenseService { internal class NamespaceMarker { } }
namespace Ice.Controls.Customized { public class WhereClauseBuilder { } }

namespace Ice.Common
{
    public class BusinessObjectException : Exception
    {
        public BusinessObjectException(string message) : base(message) { }
    }
}

namespace Erp.License
{
    public static class ErpLicensableModules
    {
        public static readonly Guid DeferredRevenue = new Guid("6a0e8a43-3b59-4bd4-9f37-5d2b8a1c2e11");
    }
}

namespace Ice.Lib
{
    /// <summary>Message box of the host. Every message is recorded; Quiet leaves the dialog out.</summary>
    public static class EpiMessageBox
    {
        public static readonly List<string> Shown = new List<string>();
        public static bool Quiet { get; set; }

        /// <summary>
        /// The host's message box always opens a dialog and keeps no record; Shown and Quiet exist
        /// only in this stub.
        /// </summary>
        public static void Show(string message)
        {
            Shown.Add(message);
            if (!Quiet)
            {
                MessageBox.Show(message);
            }
        }
    }

    public static class ExceptionBox
    {
        public static void Show(Exception ex)
        {
            EpiMessageBox.Show(ex.Message);
        }
    }
}

namespace Ice.Lib.ClassAttribute
{
    /// <summary>The server here defines no class attributes, so there is nothing to apply.</summary>
    public static class ClassAttributeHandler
    {
        public static void GetAttributes(System.Data.DataSet dataSet, string className, string nameSpace, object session)
        {
        }
    }
}

namespace Ice.Lib.Searches
{
    public enum DataSetMode { RowsDataSet, MultiRowSet }

    public class SearchOptions
    {
        public DataSetMode DataSetMode { get; set; }
    }
}

namespace Ice.UI.FormFunctions
{
    /// <summary>Launch options of a form opened from an agent (scheduled) task.</summary>
    public class ReportArgs
    {
        public ReportArgs(string agentID, long angetSchedNum, int agentTaskNum)
        {
            this.agentID = agentID;
            this.angetSchedNum = angetSchedNum;
            this.agentTaskNum = agentTaskNum;
        }

        public string agentID { get; private set; }
        public long angetSchedNum { get; private set; }
        public int agentTaskNum { get; private set; }
    }

    /// <summary>Launch options of a form opened from a process task.</summary>
    public class ProcessArgs
    {
        public ProcessArgs(string processCompany, string processSystemCode, string processID, int taskNum)
        {
            this.processCompany = processCompany;
            this.processSystemCode = processSystemCode;
            this.processID = processID;
            this.taskNum = taskNum;
        }

        public string processCompany { get; private set; }
        public string processSystemCode { get; private set; }
        public string processID { get; private set; }
        public int taskNum { get; private set; }
    }
}

namespace Ice.Lib.Framework
{
    public interface ILaunch
    {
        object Session { get; }
    }

    public interface IReportAdapter
    {
    }

    public enum TransactionEvent { None, UINew, UIClose }
    public enum DataSetOptions { None }
    public enum TableOptions { None }

    public class UIException : Exception
    {
    }

    public class Win2WebArgs
    {
    }

    public class EpiRetrievalSequencer
    {
        public EpiRetrievalSequencer(EpiTransaction trans)
        {
        }
    }

    public static class EpiString
    {
        private static readonly Dictionary<string, string> texts = new Dictionary<string, string>
        {
            { "SomeSelected", "Some Selected" },
            { "AllSelected", "All Selected" },
            { "invalidSender", "The sender holds no session." },
            { "EventDeregError", "Error removing the event handlers of " },
        };

        public static string GetString(string key)
        {
            string text;
            return texts.TryGetValue(key, out text) ? text : key;
        }
    }

    public static class WCFServiceSupport
    {
        public static T CreateImpl<T>(Ice.Core.Session session, string uriPath)
        {
            // uriPath is ignored and no service connection is made: T is built through a public
            // constructor that takes the session, whereas the host's helper creates a client for
            // the service at that path.
            return (T)Activator.CreateInstance(typeof(T), session);
        }
    }
}
