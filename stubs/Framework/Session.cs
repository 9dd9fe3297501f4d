// Stand-in for the client host's session (Ice.Core.Session): who is logged in, the company, the
// folder that the in-process server stand-in keeps its files in, and the report print option.
// The licence check always refuses: no module is licensed here.
using System;

namespace Ice.Core
{
    public class Session : IDisposable
    {
        public Session(string userID, string companyID, string serverFolder, string ssrsPrintOption)
        {
            UserID = userID;
            CompanyID = companyID;
            ServerFolder = serverFolder;
            SsrsPrintOption = ssrsPrintOption;
        }

        public string UserID { get; private set; }
        public string CompanyID { get; private set; }
        public string ServerFolder { get; private set; }
        public string SsrsPrintOption { get; private set; }

        /// <summary>The licence stand-in refuses every module.</summary>
        public bool ModuleLicensed(Guid module)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }
}
