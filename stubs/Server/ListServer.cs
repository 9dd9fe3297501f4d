// Stand-in for the application server's list look-ups, written for this project: customers, parts,
// customer and product groups, contract and service call codes, currencies and agent schedules,
// all taken from the seed data and filtered with DataTable.Select.
using System;
using System.Data;

namespace Proxy.BO
{
    public static class ListServer
    {
        /// <summary>The seed rows of the adapter's list that match the where clause (all when it is empty).</summary>
        public static DataSet GetList(Ice.Core.Session session, string adapterName, string whereClause)
        {
            DataSet result = NewList(adapterName);
            DataTable list = result.Tables[0];
            foreach (DataRow row in ServerData.LoadSeed().Tables[list.TableName].Select(whereClause ?? ""))
            {
                list.ImportRow(row);
            }
            return result;
        }

        public static DataTable GetCurrencies(Ice.Core.Session session, string filter)
        {
            return Select(ServerData.LoadSeed().Tables["Currency"], filter);
        }

        public static DataTable GetSchedules(Ice.Core.Session session)
        {
            return Select(ServerData.LoadSeed().Tables["SysAgentSched"], "");
        }

        internal static DataSet NewList(string adapterName)
        {
            switch (adapterName)
            {
                case "CustomerAdapter": return new Erp.BO.CustomerListDataSet();
                case "PartAdapter": return new Erp.BO.PartListDataSet();
                case "CustGrupAdapter": return new Erp.BO.CustGrupListDataSet();
                case "ProdGrupAdapter": return new Erp.BO.ProdGrupListDataSet();
                case "FSContCdAdapter": return new Erp.BO.FSContCdListDataSet();
                case "FSCallCdAdapter": return new Erp.BO.FSCallCdListDataSet();
                default: throw new ArgumentException("Unknown list adapter: " + adapterName);
            }
        }

        private static DataTable Select(DataTable table, string filter)
        {
            DataTable result = table.Clone();
            foreach (DataRow row in table.Select(filter ?? ""))
            {
                result.ImportRow(row);
            }
            return result;
        }
    }
}
