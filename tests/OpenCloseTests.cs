using System;
using System.Windows.Forms;
using Erp.Adapters;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class OpenCloseTests
    {
        private static int Items(ComboBox combo) => combo.Items.Count;

        [Fact]
        public void J1_OpeningShowsServerDefaultsFilledCombosAndAllSelected()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    Assert.Equal("S", h.Params["CustType"]);
                    Assert.Equal("L", h.Params["PriceOption"]);
                    Assert.Equal(0L, h.Params["AgentSchedNum"]);
                    Assert.True(Items(h.Detail.cboStyle) > 0);
                    Assert.True(Items(h.Detail.cboSchedule) > 0);
                    Assert.True(Items(h.Detail.cboSortBy) > 0);
                    Assert.True(Items(h.Detail.tdtFrom.CboTokenDate) > 0);
                    Assert.True(Items(h.Detail.tdtTo.CboTokenDate) > 0);
                    Assert.True(Items(h.Detail.cboArchive) > 0);
                    foreach (var box in new[] { h.Detail.txtCustomer, h.Detail.txtCustGrps, h.Detail.txtPart, h.Detail.txtProdGrup, h.Detail.txtContracCodes, h.Detail.txtServiceCall })
                    {
                        Assert.Equal("All Selected", box.Text);
                    }
                    Assert.Equal("selection", FormFunctions.GetActiveSheetKey(h.Main));
                }
            });
        }

        [Fact]
        public void J12_ClosingRaisesNoErrorAndShowsNoMessage()
        {
            Ui.Run(() =>
            {
                var h = new Harness();
                h.Form.Close();
                Application.DoEvents();
                Assert.True(h.Form.IsDisposed);
                Assert.Empty(Ice.Lib.EpiMessageBox.Shown);
            });
        }

        [Fact]
        public void Adapter_BOConnectWithoutSessionThrows_BpmContextNullBeforeConnect()
        {
            var adapter = new SalesAnalysisAdapter(new object());
            Assert.Null(adapter.BpmContext);
            Assert.Throws<ApplicationException>(() => adapter.BOConnect());
        }

        [Fact]
        public void Adapter_GetParamsFromAgentLoadsTheTaskIntoAClearedAdapter()
        {
            var trans = new Ice.Lib.Framework.EpiTransaction(new Launcher());
            var adapter = new SalesAnalysisAdapter(trans);
            Assert.True(adapter.BOConnect());
            adapter.GetNewParameters();
            adapter.ReportData.SalesAnalysisParam.Rows[0]["TaskNote"] = "scheduled";
            adapter.SubmitToAgent("SystemTaskAgent", 1, 0);
            adapter.clearData();
            Assert.True(adapter.GetParamsFromAgent("SystemTaskAgent", 1, 1));
            Assert.Equal("scheduled", adapter.ReportData.SalesAnalysisParam.Rows[0]["TaskNote"]);
        }

        private class Launcher : ILaunch
        {
            public object Session { get; } = new Ice.Core.Session("manager", "EPIC06", Harness.NewServerFolder(), "Server");
        }
    }
}
