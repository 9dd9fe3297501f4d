using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Erp.UI.Rpt.SalesAnalysis;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>Runs test bodies on one long-lived UI thread, as the host program would.</summary>
    public static class Ui
    {
        private static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();

        static Ui()
        {
            var thread = new Thread(() => { foreach (var action in queue.GetConsumingEnumerable()) action(); });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
        }

        public static void Run(Action body)
        {
            ExceptionDispatchInfo error = null;
            using (var done = new ManualResetEventSlim())
            {
                queue.Add(() =>
                {
                    try { body(); }
                    catch (Exception ex) { error = ExceptionDispatchInfo.Capture(ex); }
                    finally { done.Set(); }
                });
                if (!done.Wait(TimeSpan.FromMinutes(2))) throw new TimeoutException("UI thread did not finish");
            }
            error?.Throw();
        }
    }

    /// <summary>The host's part: a session on a fresh server folder, Launch started, form shown.</summary>
    public class Harness : IDisposable
    {
        public Ice.Core.Session Session;
        public SalesAnalysisForm Form;
        public Transaction Trans;
        public MainPanel Main;
        public DetailPanel Detail => Main.detailPanel1;
        public FilterPanel Filter => Main.filterPanel1;

        public Harness(object launchOptions = null, string serverFolder = null, string printOption = "Server")
        {
            Ice.Lib.EpiMessageBox.Quiet = true;
            Ice.Lib.EpiMessageBox.Shown.Clear();
            serverFolder = serverFolder ?? NewServerFolder();
            Session = new Ice.Core.Session("manager", "EPIC06", serverFolder, printOption);
            Form = (SalesAnalysisForm)new Ice.Lib.App.Launch().StartLaunch(Session, launchOptions);
            Application.DoEvents();
            Trans = Get<Transaction>(Form, "trans");
            Main = Get<MainPanel>(Form, "mainPanel1");
        }

        public static string NewServerFolder()
        {
            return Path.Combine(Path.GetTempPath(), "sa-tests", Guid.NewGuid().ToString("N"));
        }

        public static T Get<T>(object owner, string field)
        {
            for (var type = owner.GetType(); type != null; type = type.BaseType)
            {
                var info = type.GetField(field, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
                if (info != null) return (T)info.GetValue(owner);
            }
            throw new MissingFieldException(owner.GetType().Name, field);
        }

        public T Field<T>(string field) => Get<T>(Detail, field);

        public System.Data.DataRow Params => Trans.ReportParmsView.dataView[Trans.ReportParmsView.Row].Row;

        public Ice.Lib.Framework.EpiDataView View(string name) => (Ice.Lib.Framework.EpiDataView)Trans.EpiDataViews[name];

        /// <summary>Clicks the menu or toolbar item of a tool, as a user would.</summary>
        public void ClickTool(string key)
        {
            var item = Form.Controls.OfType<ToolStrip>().SelectMany(s => Items(s.Items)).First(i => i.Name == key);
            item.PerformClick();
            Application.DoEvents();
        }

        private static System.Collections.Generic.IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                var menu = item as ToolStripDropDownItem;
                if (menu != null)
                {
                    menu.ShowDropDown();
                    menu.HideDropDown();
                    foreach (var inner in Items(menu.DropDownItems)) yield return inner;
                }
            }
        }

        /// <summary>Arms a timer that, once the modal search form is open, selects the rows and presses OK (or Cancel).</summary>
        public static Func<bool> AnswerSearch(bool ok, params int[] rows)
        {
            bool answered = false;
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var search = Application.OpenForms.OfType<Ice.UI.FormFunctions.SearchForm>().FirstOrDefault();
                if (search == null) return;
                timer.Stop();
                search.Results.ClearSelection();
                foreach (int row in rows) search.Results.Rows[row].Selected = true;
                var button = search.Controls.Find(ok ? "btnOK" : "btnCancel", true)[0] as Button;
                button.PerformClick();
                answered = true;
                timer.Dispose();
            };
            timer.Start();
            return () => answered;
        }

        /// <summary>Types a value into a grid cell and leaves it, as a user would.</summary>
        public static void Type(DataGridView grid, int row, string column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
            Application.DoEvents();
        }

        /// <summary>Presses and releases the left mouse button at a point of a control, as a user would.</summary>
        public static void Click(Control control, System.Drawing.Point at)
        {
            var e = new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0);
            Raise(control, "OnMouseDown", e);
            Raise(control, "OnMouseUp", e);
        }

        /// <summary>Presses and releases a key in a control, as a user would.</summary>
        public static void Press(Control control, Keys key)
        {
            Raise(control, "OnKeyDown", new KeyEventArgs(key));
            Raise(control, "OnKeyUp", new KeyEventArgs(key));
        }

        private static void Raise(Control control, string handler, EventArgs e)
        {
            typeof(Control).GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed) Form.Close();
            Application.DoEvents();
        }
    }
}
