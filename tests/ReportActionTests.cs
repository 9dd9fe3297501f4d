/*
 * Exercises the report form's toolbar actions end to end: each test builds a Harness, fills
 * filters or parameter values, clicks a named tool and reads back the XML that action wrote under
 * the session's server folder. Saved loads that XML into a SalesAnalysisDataSet and returns the
 * first SalesAnalysisParam row, and AddPart appends a part to the filter grid. The scheduled and
 * process task tests run in two phases that share one server folder: the first harness writes the
 * task, and the second reopens it from arguments and checks the restored lists and the locked
 * schedule.
 */
using System.Data;
using System.IO;
using System.Linq;
using Erp.Rpt;
using Ice.UI.FormFunctions;
using Xunit;

namespace Tests
{
    public class ReportActionTests
    {
        /// <summary>
        /// With no file name, Directory.GetFiles(...).Single() needs the subfolder to hold exactly
        /// one file and throws when the action wrote none or several; pass a name to pick one of
        /// several files. Only row 0 of the parameter table is returned.
        /// </summary>
        private static DataRow Saved(Harness h, string folder, string file = null)
        {
            string dir = Path.Combine(h.Session.ServerFolder, folder);
            var data = new SalesAnalysisDataSet();
            data.ReadXml(file == null ? Directory.GetFiles(dir).Single() : Path.Combine(dir, file));
            return data.SalesAnalysisParam.Rows[0];
        }

        /// <summary>
        /// AddNew on band 0 appends a row, so the part number is typed into the last row index,
        /// Rows.Count - 1.
        /// </summary>
        private static void AddPart(Harness h, string partNum)
        {
            var grid = h.Filter.partPanel1.grdPartList;
            grid.DisplayLayout.Bands[0].AddNew();
            Harness.Type(grid, grid.Rows.Count - 1, "PartNum", partNum);
        }

        [Fact]
        public void J6_PrintPreviewSendsTheFlattenedListsAndControlsToTheServer()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.Main.ActivateSheet("filter");
                    // The search answer is queued before the button opens the dialog; the customer
                    // list asserted below holds two entries joined by "~".
                    Harness.AnswerSearch(true, 0, 1);
                    Harness.Get<System.Windows.Forms.Button>(h.Filter.customerPanel1, "btnCustomerList").PerformClick();
                    AddPart(h, "BRK-100");
                    h.Detail.txtUserDesc.Text = "Preview run";

                    h.ClickTool("PrintPreviewTool");

                    DataRow run = Saved(h, "Runs");
                    Assert.Equal("1~2", run["CustList"]);
                    Assert.Equal("BRK-100", run["PartList"]);
                    // Product groups were never filled, so the flattened list is saved as an empty
                    // string rather than left null.
                    Assert.Equal("", run["ProdGrps"]);
                    Assert.Equal("Preview", run["AutoAction"]);
                    Assert.Contains("Preview run", (string)run["UIXml"]);
                    // Preview writes a run only, so no AgentTasks folder may appear.
                    Assert.False(Directory.Exists(Path.Combine(h.Session.ServerFolder, "AgentTasks")));
                }
            });
        }

        [Fact]
        public void PrintToolFollowsTheSessionPrintOption()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness(printOption: "Client"))
                {
                    h.ClickTool("PrintTool");
                    Assert.Equal("Client", Saved(h, "Runs")["PrintOption"]);
                }
                using (var h = new Harness(printOption: "Server"))
                {
                    h.ClickTool("PrintTool");
                    DataRow run = Saved(h, "Runs");
                    Assert.Equal("Print", run["AutoAction"]);
                    // With a "Server" print option the saved PrintOption is empty, while "Client"
                    // is written through unchanged.
                    Assert.Equal("", run["PrintOption"]);
                }
            });
        }

        [Fact]
        public void J7_J10_AScheduledPrintBecomesAnAgentTaskThatReopensWithItsLists()
        {
            Ui.Run(() =>
            {
                // One folder is shared so that the second harness can read what the first one
                // saved.
                string folder = Harness.NewServerFolder();
                int task;
                using (var h = new Harness(serverFolder: folder))
                {
                    AddPart(h, "BLT-M8");
                    h.Detail.cboSchedule.Value = 2;
                    h.ClickTool("PrintTool");
                    // After a scheduled print the schedule combo is still enabled; it is only
                    // locked once the form reopens from a saved task, as checked below.
                    Assert.True(h.Detail.cboSchedule.Enabled);
                    h.ClickTool("GenerateTool");
                    // With a schedule chosen, both actions go to AgentTasks and no Runs folder is
                    // created; the second action's file is the -2-2 one, and its AgentTaskNum of 2
                    // is kept for reopening.
                    Assert.False(Directory.Exists(Path.Combine(folder, "Runs")));
                    Assert.Equal("Print", Saved(h, "AgentTasks", "SystemTaskAgent-2-1.xml")["AutoAction"]);
                    DataRow agentTask = Saved(h, "AgentTasks", "SystemTaskAgent-2-2.xml");
                    Assert.Equal("BLT-M8", agentTask["PartList"]);
                    Assert.Equal("Generate", agentTask["AutoAction"]);
                    task = (int)agentTask["AgentTaskNum"];
                    Assert.Equal(2, task);
                }
                // Reopening from ReportArgs with that task number must restore the part list, show
                // "Some Selected" as the part summary and lock the schedule.
                using (var h = new Harness(new ReportArgs("SystemTaskAgent", 2, task), folder))
                {
                    Assert.Equal("BLT-M8", h.View("partList").dataView[0]["PartNum"]);
                    Assert.Equal("Some Selected", h.Detail.txtPart.Text);
                    Assert.False(h.Detail.cboSchedule.Enabled);
                }
            });
        }

        [Fact]
        public void J9_J10_AProcessTaskReopensWithItsListsAndLocksTheSchedule()
        {
            Ui.Run(() =>
            {
                string folder = Harness.NewServerFolder();
                using (var h = new Harness(serverFolder: folder))
                {
                    // Writing the column and calling loadParms fills the customer list the same
                    // way a saved task would.
                    h.Params["CustList"] = "3";
                    h.Trans.loadParms();
                    h.Detail.txtUserDesc.Text = "Nightly";
                    h.ClickTool("ProcessTool");
                    // The first process task saved to a fresh folder is written as 1.xml.
                    Assert.Equal("3", Saved(h, "ProcessTasks", "1.xml")["CustList"]);
                }
                using (var h = new Harness(new ProcessArgs("EPIC06", "Erp", "SalesAnalysis", 1), folder))
                {
                    // Reopening process task 1 restores customer "3", which shows as CHAMPION in
                    // the list view.
                    Assert.Equal("CHAMPION", h.View("customerList").dataView[0]["CustID"]);
                    Assert.Equal("Nightly", h.Detail.txtUserDesc.Text);
                    Assert.False(h.Detail.cboSchedule.Enabled);
                }
            });
        }

        [Fact]
        public void J10_AnUnknownProcessTaskShowsTheErrorAndTheFormOpens()
        {
            Ui.Run(() =>
            {
                // Task 99 was never saved; the error names 99.xml, yet the form still opens and a
                // server print still writes a run.
                using (var h = new Harness(new ProcessArgs("EPIC06", "Erp", "SalesAnalysis", 99)))
                {
                    Assert.True(h.Form.Visible);
                    Assert.Contains("99.xml", Ice.Lib.EpiMessageBox.Shown.Single());
                    h.ClickTool("PrintServerTool");
                    Assert.Equal("Print", Saved(h, "Runs")["AutoAction"]);
                }
            });
        }

        [Fact]
        public void J8_DefaultsAreSavedGotAndRemoved()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.Params["CustList"] = "2";
                    h.Trans.loadParms();
                    h.Detail.txtUserDesc.Text = "My defaults";
                    h.ClickTool("DefSaveTool");

                    // Clearing and then adding a part shows that DefGetTool replaces unsaved
                    // entries: the grid goes back to empty and the summary to "All Selected".
                    h.ClickTool("ClearTool");
                    AddPart(h, "BRK-100");
                    h.ClickTool("DefGetTool");
                    Assert.Equal("BAYSIDE", h.View("customerList").dataView[0]["CustID"]);
                    Assert.Equal("My defaults", h.Detail.txtUserDesc.Text);
                    Assert.Equal(0, h.Filter.partPanel1.grdPartList.Rows.Count);
                    Assert.Equal("All Selected", h.Detail.txtPart.Text);

                    // Once the defaults are removed, DefGetTool yields an empty customer list and
                    // an empty note.
                    h.ClickTool("DefRemoveTool");
                    h.ClickTool("ClearTool");
                    h.ClickTool("DefGetTool");
                    Assert.Equal(0, h.View("customerList").dataView.Count);
                    Assert.Equal("", h.Detail.txtUserDesc.Text);
                }
            });
        }

        [Fact]
        public void J11_ClearEmptiesTheListsAndBringsAFreshRow()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.Params["CustList"] = "1~2";
                    h.Params["CustType"] = "B";
                    h.Trans.loadParms();
                    // ClearTool empties the customer grid, resets CustType from "B" to "S" and
                    // shows "All Selected".
                    h.ClickTool("ClearTool");
                    Assert.Equal(0, h.Filter.customerPanel1.grdCustomer.Rows.Count);
                    Assert.Equal("S", h.Params["CustType"]);
                    Assert.Equal("All Selected", h.Detail.txtCustomer.Text);
                }
            });
        }
    }
}
