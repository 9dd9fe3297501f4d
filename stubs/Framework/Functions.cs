// Stand-in for the client host's helper functions: sheet keys, code/description combos, report
// lists and tools, list look-ups with a multi-select search form, and the controls' XML.
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Ice.Lib.Framework;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public static class FormFunctions
    {
        public static object getILaunchSession(object sender)
        {
            ILaunch launch = sender as ILaunch;
            return launch == null ? null : launch.Session;
        }

        /// <summary>The key of the innermost active tab, walking down nested dock panels.</summary>
        public static string GetActiveSheetKey(EpiDockManagerPanel panel)
        {
            Infragistics.Win.UltraWinDock.DockableControlPane pane = panel.baseDockManager.ActivePane;
            if (pane == null)
            {
                return "";
            }
            EpiDockManagerPanel inner = pane.Control as EpiDockManagerPanel;
            return inner == null ? pane.Key : GetActiveSheetKey(inner);
        }

        /// <summary>Fills the table from a "code`description~code`description" list and shows it in the combo.</summary>
        public static void ComboFillDescrp(string list, DataTable table, EpiUltraCombo combo, bool isSetDefaultValue)
        {
            if (!table.Columns.Contains("Code"))
            {
                table.Columns.Add("Code");
                table.Columns.Add("Description");
            }
            if (!Equals(table.ExtendedProperties["List"], list))
            {
                table.Rows.Clear();
                foreach (string item in list.Split(new[] { '~' }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] parts = item.Split('`');
                    table.Rows.Add(parts[0], parts.Length > 1 ? parts[1] : parts[0]);
                }
                table.ExtendedProperties["List"] = list;
            }
            combo.ValueMember = "Code";
            combo.DisplayMember = "Description";
            combo.DataSource = table;
            combo.Value = isSetDefaultValue && table.Rows.Count > 0 ? table.Rows[0]["Code"] : null;
        }
    }
}

namespace Ice.Lib.Report
{
    public static class EpiReportFunctions
    {
        /// <summary>The column's values of the table's rows, joined with "~".</summary>
        public static string CreateList(DataTable table, string column)
        {
            StringBuilder list = new StringBuilder();
            foreach (DataRow row in table.Rows)
            {
                if (row.RowState == DataRowState.Deleted || row[column] == DBNull.Value)
                {
                    continue;
                }
                if (list.Length > 0)
                {
                    list.Append('~');
                }
                list.Append(row[column]);
            }
            return list.ToString();
        }

        /// <summary>Adds the report tools to the Actions menu.</summary>
        public static void AdjustReportToolBar(UltraToolbarsManager toolbarsManager, string ssrsPrintOpt, EpiReportTransaction trans)
        {
            string[,] tools =
            {
                { "PrintServerTool", "Print &Server..." },
                { "PrintClientTool", "Print &Client..." },
                { "DefSaveTool", "Save &Defaults" },
                { "DefGetTool", "&Get Defaults" },
                { "DefRemoveTool", "&Remove Defaults" },
                { "ProcessTool", "Save as &Process Task" },
                { "ClearTool", "C&lear" },
            };
            PopupMenuTool actions = (PopupMenuTool)toolbarsManager.Tools["ActionsMenu"];
            for (int i = 0; i < tools.GetLength(0); i++)
            {
                if (!toolbarsManager.Tools.Exists(tools[i, 0]))
                {
                    ButtonTool tool = new ButtonTool(tools[i, 0]);
                    tool.SharedProps.Caption = tools[i, 1];
                    toolbarsManager.Tools.Add(tool);
                    actions.Tools.AddTool(tools[i, 0]);
                }
            }
        }
    }
}

namespace Ice.UI.FormFunctions
{
    public static class SearchFunctions
    {
        /// <summary>
        /// With showSearch, a modal multi-select search over the server's list returns the picked
        /// rows; without, the server's rows that match the where clause. valid tells if any came back.
        /// </summary>
        public static DataSet listLookup(object sender, string adapterName, ref bool valid, bool showSearch, string where, bool multi)
        {
            Ice.Core.Session session = (Ice.Core.Session)Ice.Lib.Framework.FormFunctions.getILaunchSession(sender);
            // In this stub the picks come from the plain WinForms grid dialog defined below rather
            // than the host's own search form, and a shown search fetches the whole list without
            // the where clause.
            DataSet result = Proxy.BO.ListServer.GetList(session, adapterName, showSearch ? "" : where);
            if (showSearch)
            {
                using (SearchForm search = new SearchForm(adapterName, result.Tables[0], multi))
                {
                    bool picked = search.ShowDialog() == DialogResult.OK;
                    DataTable table = result.Tables[0];
                    for (int i = table.Rows.Count - 1; i >= 0; i--)
                    {
                        if (!picked || !search.IsPicked(table.Rows[i]))
                        {
                            table.Rows.RemoveAt(i);
                        }
                    }
                }
            }
            result.AcceptChanges();
            valid = result.Tables[0].Rows.Count > 0;
            return result;
        }
    }

    /// <summary>A modal list of the server's records; the selected rows are the picks.</summary>
    public class SearchForm : Form
    {
        private readonly DataGridView grid;

        public SearchForm(string adapterName, DataTable table, bool multi)
        {
            Text = "Search: " + adapterName.Replace("Adapter", "");
            Width = 640;
            Height = 420;
            StartPosition = FormStartPosition.CenterParent;
            grid = new DataGridView
            {
                Name = "grdResults",
                Dock = DockStyle.Fill,
                ReadOnly = true,
                AllowUserToAddRows = false,
                AllowUserToDeleteRows = false,
                MultiSelect = multi,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                DataSource = table,
            };
            Button ok = new Button { Name = "btnOK", Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
            Button cancel = new Button { Name = "btnCancel", Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
            Panel buttons = new Panel { Dock = DockStyle.Bottom, Height = 30 };
            buttons.Controls.Add(ok);
            buttons.Controls.Add(cancel);
            Controls.Add(grid);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DataGridView Results
        {
            get { return grid; }
        }

        public bool IsPicked(DataRow row)
        {
            foreach (DataGridViewRow selected in grid.SelectedRows)
            {
                if (((DataRowView)selected.DataBoundItem).Row == row)
                {
                    return true;
                }
            }
            return false;
        }
    }
}

namespace Erp.UI.Shared
{
    public static class UIControlsParser
    {
        /// <summary>An XML of the form's bound controls and the values they show.</summary>
        public static string GetUIControlsXML(EpiBaseForm form, bool includeAll, string filter, string extra)
        {
            XmlDocument doc = new XmlDocument();
            XmlElement root = doc.CreateElement("UIControls");
            doc.AppendChild(root);
            AddControls(form.Controls, root);
            return doc.OuterXml;
        }

        private static void AddControls(Control.ControlCollection controls, XmlElement parent)
        {
            foreach (Control control in controls)
            {
                string binding = null;
                string value = null;
                if (control is EpiTextBox) { binding = ((EpiTextBox)control).EpiBinding; value = control.Text; }
                else if (control is EpiCheckBox) { binding = ((EpiCheckBox)control).EpiBinding; value = ((CheckBox)control).Checked.ToString(); }
                else if (control is EpiRadioButton) { binding = ((EpiRadioButton)control).EpiBinding; value = ((RadioButton)control).Checked.ToString(); }
                else if (control is EpiUltraCombo) { binding = ((EpiUltraCombo)control).EpiBinding; value = control.Text; }
                else if (control is EpiTokenDate)
                {
                    EpiTokenDate date = (EpiTokenDate)control;
                    binding = date.EpiBinding;
                    value = (date.DatePicker.Checked ? date.DatePicker.Value.ToString("yyyy-MM-dd") : "") + " " + date.CboTokenDate.Text;
                }
                if (!string.IsNullOrEmpty(binding))
                {
                    XmlElement element = parent.OwnerDocument.CreateElement("Control");
                    element.SetAttribute("Name", control.Name);
                    element.SetAttribute("Binding", binding);
                    element.SetAttribute("Value", value.Trim());
                    parent.AppendChild(element);
                }
                if (!(control is EpiTokenDate))
                {
                    AddControls(control.Controls, parent);
                }
            }
        }
    }
}
