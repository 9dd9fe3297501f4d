using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class FilterListTests
    {
        [Fact]
        public void J3_SearchPicksTwoCustomersIntoTheGrid()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    var grid = h.Filter.customerPanel1.grdCustomer;
                    h.Main.ActivateSheet("filter");
                    Harness.AnswerSearch(true, 0, 2);
                    Harness.Get<Button>(h.Filter.customerPanel1, "btnCustomerList").PerformClick();

                    Assert.Equal(2, h.View("customerList").dataView.Count);
                    Assert.Equal(2, grid.Rows.Count);
                    Assert.Equal("ADDISON", grid.Rows[0].Cells["CustID"].Value);
                    Assert.Equal("CHAMPION", grid.Rows[1].Cells["CustID"].Value);
                    Assert.Equal("Some Selected", h.Detail.txtCustomer.Text);
                    Assert.Equal("All Selected", h.Detail.txtPart.Text);
                }
            });
        }

        [Fact]
        public void J3_CancelledSearchLeavesTheListAsItWas()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.Main.ActivateSheet("filter");
                    h.Filter.ActivateSheet("customerGroupPanel");
                    var answered = Harness.AnswerSearch(false, 0);
                    Harness.Get<Button>(h.Filter.custGrpPanel1, "btnCustGrpList").PerformClick();
                    Assert.True(answered());
                    Assert.Equal(0, h.View("custgrpList").dataView.Count);
                    Assert.Equal("All Selected", h.Detail.txtCustGrps.Text);
                }
            });
        }

        [Fact]
        public void J4_NewRowTakesAKnownKeyAndRefusesAnUnknownOne()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.Main.ActivateSheet("filter");
                    h.Filter.ActivateSheet("partPanel");
                    h.ClickTool("NewTool");
                    var grid = h.Filter.partPanel1.grdPartList;
                    Assert.Equal(1, grid.Rows.Count);
                    Assert.Equal(0, h.View("partList").Row);

                    Harness.Type(grid, 0, "PartNum", "BRK-100");
                    var row = h.View("partList").dataView[0];
                    Assert.Equal("BRK-100", row["PartNum"]);
                    Assert.False(string.IsNullOrEmpty(row["PartDescription"] as string));

                    Harness.Type(grid, 0, "PartNum", "NO-SUCH-PART");
                    Assert.Equal("BRK-100", row["PartNum"]);
                    Assert.Equal("BRK-100", grid.Rows[0].Cells["PartNum"].Value);
                    Assert.Empty(Ice.Lib.EpiMessageBox.Shown);
                }
            });
        }

        [Fact]
        public void J4_KeyWithAQuoteIsFound()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    var grid = h.Filter.partPanel1.grdPartList;
                    grid.DisplayLayout.Bands[0].AddNew();
                    Harness.Type(grid, 0, "PartNum", "O'RING-12");
                    Assert.Equal("O'RING-12", h.View("partList").dataView[0]["PartNum"]);
                    Assert.False(string.IsNullOrEmpty(h.View("partList").dataView[0]["PartDescription"] as string));
                }
            });
        }

        [Fact]
        public void NewToolAddsToTheListOfTheActiveFilterTab()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.ClickTool("NewTool");
                    Assert.Equal(0, h.View("serviceCallList").dataView.Count);

                    h.Main.ActivateSheet("filter");
                    h.Filter.ActivateSheet("serviceCallPanel");
                    Assert.Equal("serviceCallPanel", FormFunctions.GetActiveSheetKey(h.Main));
                    h.ClickTool("NewTool");
                    Assert.Equal(1, h.View("serviceCallList").dataView.Count);
                    Assert.Equal(0, h.View("customerList").dataView.Count);
                }
            });
        }

        [Fact]
        public void J5_DeleteKeyAndToolRemoveTheClickedRowAndTheSummaryFollows()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.Params["CustList"] = "1~2~3";
                    h.Trans.loadParms();
                    h.Main.ActivateSheet("filter");
                    var grid = h.Filter.customerPanel1.grdCustomer;
                    Func<int, Point> rowSelector = row => new Point(grid.RowHeadersWidth / 2, grid.GetRowDisplayRectangle(row, false).Y + 5);
                    grid.CurrentCell = grid.Rows[0].Cells["CustID"];

                    Harness.Click(grid, rowSelector(1));
                    Harness.Press(grid, Keys.Delete);
                    Assert.Equal(new[] { "ADDISON", "CHAMPION" }, h.View("customerList").dataView.Cast<DataRowView>().Select(r => r["CustID"]));
                    Assert.Equal("Some Selected", h.Detail.txtCustomer.Text);

                    grid.CurrentCell = grid.Rows[1].Cells["CustID"];
                    Harness.Click(grid, rowSelector(0));
                    h.ClickTool("DeleteTool");
                    Assert.Equal("CHAMPION", h.View("customerList").dataView.Cast<DataRowView>().Single()["CustID"]);

                    Harness.Press(grid, Keys.Delete);
                    Assert.Equal(0, h.View("customerList").dataView.Count);
                    Assert.Equal("All Selected", h.Detail.txtCustomer.Text);
                }
            });
        }
    }
}
