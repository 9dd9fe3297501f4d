/*
 * Creates the sales analysis transaction first, then the form built on top of it.
 */
namespace Ice.Lib.App
{
    public class Launch : Ice.Lib.Framework.EpiBaseLaunch
    {
        protected override void InitializeLaunch()
        {
            this.lTrans = new Erp.UI.Rpt.SalesAnalysis.Transaction(this);
            this.lForm = new Erp.UI.Rpt.SalesAnalysis.SalesAnalysisForm(this.lTrans);
        }
    }
}
