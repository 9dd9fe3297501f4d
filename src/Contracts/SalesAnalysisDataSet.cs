/*
 * Builds the report's parameter DataSet, a typed SalesAnalysisParam table with column defaults and
 * a plain ReportStyle table, both declared through Schema.AddColumns under the en-US locale.
 */
using System.Data;

namespace Erp.Rpt
{
    /// <summary>
    /// Parameters of the Sales Analysis report: one SalesAnalysisParam row and the report styles.
    /// </summary>
    public class SalesAnalysisDataSet : DataSet
    {
        public SalesAnalysisDataSet()
        {
            DataSetName = "SalesAnalysisDataSet";
            Locale = Schema.Locale;
            Tables.Add(new SalesAnalysisParamDataTable());
            Tables.Add(Schema.AddColumns(new DataTable("ReportStyle"), "StyleNum:i,StyleDescription,RptTypeID,RptDefID"));
        }

        public SalesAnalysisParamDataTable SalesAnalysisParam
        {
            get { return (SalesAnalysisParamDataTable)Tables["SalesAnalysisParam"]; }
        }

        public DataTable ReportStyle
        {
            get { return Tables["ReportStyle"]; }
        }

        public class SalesAnalysisParamDataTable : DataTable
        {
            public SalesAnalysisParamDataTable() : base("SalesAnalysisParam")
            {
                Schema.AddColumns(this, "CustList,PartList,CustGrps,ProdGrps,ContCds,ServCds,UIXml,AgentID,"
                    + "AgentSchedNum:l,AgentTaskNum:i,RecurringTask:b,CustType,PriceOption,TaskNote,"
                    + "PrintSelCriteria:b,InclAdvDepBillingInvoices:b,InclDefRevTog:b,IssuedComplete:b,"
                    + "SortByOption,ReportStyleNum:i,ArchiveCode:i,BeginDate:d,BeginDateToken,EndDate:d,"
                    + "EndDateToken,CurrencyCode,AutoAction,PrintOption,SysRowID:g,RowMod");
                // New rows get empty strings in these six list columns instead of DBNull, while
                // other string columns stay DBNull.
                foreach (string name in new[] { "CustList", "PartList", "CustGrps", "ProdGrps", "ContCds", "ServCds" })
                {
                    Columns[name].DefaultValue = "";
                }
                // RunDirect reads these columns with Convert.ToInt64 and Convert.ToInt32, which
                // reject DBNull. The zero defaults let a new row pass, and a schedule of 0 takes
                // the run-directly branch.
                Columns["AgentSchedNum"].DefaultValue = 0L;
                Columns["AgentTaskNum"].DefaultValue = 0;
            }

            /// <summary>
            /// Counts every row in the collection, including rows marked Deleted until changes are
            /// accepted.
            /// </summary>
            public int Count
            {
                get { return Rows.Count; }
            }
        }
    }
}
