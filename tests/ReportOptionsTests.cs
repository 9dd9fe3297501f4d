/*
 * Checks the two-way binding between detail-sheet controls and the parameter row: changing a
 * control writes its column, and writing a column updates the control. The other tests cover the
 * enabling rules: Recurring follows a nonzero schedule and is cleared with it, a nonzero task
 * number locks the schedule, and deferred revenue stays disabled.
 */
using System;
using System.Windows.Forms;
using Ice.Lib.Framework;
using Xunit;

namespace Tests
{
    public class ReportOptionsTests
    {
        [Fact]
        public void J2_ControlsWriteTheParameterRowAndShowItsValues()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    h.Detail.txtUserDesc.Text = "Monthly review";
                    h.Field<CheckBox>("chkPrintSelCriteria").Checked = false;
                    h.Field<RadioButton>("radBillTo").Checked = true;
                    h.Field<RadioButton>("radNetPrice").Checked = true;
                    h.Detail.cboArchive.Value = 7;
                    h.Detail.cboCurrencyCode.Value = "EUR";
                    h.Detail.tdtFrom.DatePicker.Checked = true;
                    h.Detail.tdtFrom.DatePicker.Value = new DateTime(2026, 1, 5);
                    // Choosing a date token stores it in EndDateToken, while EndDate holds only
                    // the date part of the picker value.
                    h.Detail.tdtTo.CboTokenDate.Value = "Yesterday";
                    var to = h.Detail.tdtTo.DatePicker;
                    // The point near the left edge at half height is where the picker's check box
                    // is clicked; a second click later unchecks it and sets EndDate to DBNull.
                    var checkBox = new System.Drawing.Point(6, to.Height / 2);
                    Harness.Click(to, checkBox);

                    Assert.Equal("Monthly review", h.Params["TaskNote"]);
                    Assert.Equal(false, h.Params["PrintSelCriteria"]);
                    Assert.Equal("B", h.Params["CustType"]);
                    Assert.Equal("N", h.Params["PriceOption"]);
                    Assert.Equal(7, h.Params["ArchiveCode"]);
                    Assert.Equal("EUR", h.Params["CurrencyCode"]);
                    Assert.Equal(new DateTime(2026, 1, 5), h.Params["BeginDate"]);
                    Assert.Equal("Yesterday", h.Params["EndDateToken"]);
                    Assert.Equal(to.Value.Date, h.Params["EndDate"]);

                    // Writing the columns back must move the radio pair from net price to unit
                    // price and update the text box.
                    h.Params["PriceOption"] = "U";
                    h.Params["TaskNote"] = "Set in code";
                    Assert.True(h.Field<RadioButton>("radUnitPrice").Checked);
                    Assert.False(h.Field<RadioButton>("radNetPrice").Checked);
                    Assert.Equal("Set in code", h.Detail.txtUserDesc.Text);
                    Assert.True(to.Checked);
                    Harness.Click(to, checkBox);
                    Assert.Equal(DBNull.Value, h.Params["EndDate"]);
                }
            });
        }

        [Fact]
        public void Rules_RecurringFollowsScheduleAndIsClearedWithIt()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    var recurring = h.Field<CheckBox>("chkRecurring");
                    Assert.False(recurring.Enabled);

                    h.Detail.cboSchedule.Value = 1;
                    // The schedule is stored as a long, so the expected value must be 1L for
                    // Assert.Equal to match.
                    Assert.Equal(1L, h.Params["AgentSchedNum"]);
                    Assert.True(recurring.Enabled);
                    recurring.Checked = true;
                    Assert.Equal(true, h.Params["RecurringTask"]);

                    // Returning the schedule to 0 sets RecurringTask to false and unchecks and
                    // disables the box.
                    h.Detail.cboSchedule.Value = 0;
                    Assert.Equal(false, h.Params["RecurringTask"]);
                    Assert.False(recurring.Checked);
                    Assert.False(recurring.Enabled);
                }
            });
        }

        [Fact]
        public void Rules_TaskNumberLocksScheduleAndDeferredRevenueStaysUnlicensed()
        {
            Ui.Run(() =>
            {
                using (var h = new Harness())
                {
                    Assert.True(h.Detail.cboSchedule.Enabled);
                    // Any nonzero task number locks the schedule; 0 unlocks it again.
                    h.Params["AgentTaskNum"] = 3;
                    Assert.False(h.Detail.cboSchedule.Enabled);
                    h.Params["AgentTaskNum"] = 0;
                    Assert.True(h.Detail.cboSchedule.Enabled);
                    // The deferred revenue box stays disabled throughout.
                    Assert.False(h.Field<CheckBox>("chkDeferredRevenue").Enabled);
                }
            });
        }
    }
}
