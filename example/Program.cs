// The host's part: logs a session in from App.config, starts the report's Launch class with the
// launch options given on the command line, and runs the form.
//   SalesAnalysisHost.exe                                   opens the report
//   SalesAnalysisHost.exe process COMPANY SYSTEM PROCESS N  opens it from process task N
//   SalesAnalysisHost.exe agent AGENTID SCHEDULE N          opens it from agent task N
using System;
using System.Configuration;
using System.IO;
using System.Windows.Forms;

namespace SalesAnalysisHost
{
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            var settings = ConfigurationManager.AppSettings;
            var session = new Ice.Core.Session(settings["UserID"], settings["CompanyID"],
                Path.GetFullPath(settings["ServerFolder"]), settings["SsrsPrintOption"]);
            object launchOptions = null;
            if (args.Length == 5 && args[0] == "process")
            {
                launchOptions = new Ice.UI.FormFunctions.ProcessArgs(args[1], args[2], args[3], int.Parse(args[4]));
            }
            else if (args.Length == 4 && args[0] == "agent")
            {
                launchOptions = new Ice.UI.FormFunctions.ReportArgs(args[1], long.Parse(args[2]), int.Parse(args[3]));
            }
            var launch = new Ice.Lib.App.Launch();
            Application.Run(launch.StartLaunch(session, launchOptions));
        }
    }
}
