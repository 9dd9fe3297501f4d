// Stand-in for the client host's form and launch classes: the launch builds the transaction and
// the form, the form loads the transaction, binds its controls to the views and routes the tools.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Ice.Lib.Framework
{
    public abstract class EpiBaseLaunch : ILaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        public object Session { get; private set; }

        protected abstract void InitializeLaunch();

        /// <summary>Builds the transaction and the form, hands the form its launch options and shows it.</summary>
        public EpiBaseForm StartLaunch(object session, object launchFormOpts)
        {
            Session = session;
            InitializeLaunch();
            lForm.LaunchFormOpts = launchFormOpts;
            lForm.FormClosed += (s, e) => lTrans.Dispose();
            lForm.Show();
            return lForm;
        }
    }

    public class EpiBaseForm : Form
    {
        private readonly EpiTransaction oTrans;
        private bool refreshing;

        public EpiBaseForm()
        {
        }

        public EpiBaseForm(EpiTransaction trans)
        {
            oTrans = trans;
            trans.EpiBaseForm = this;
        }

        public string EpiGuid { get; set; }
        public object LaunchFormOpts { get; set; }

        /// <summary>Loads the transaction, binds the controls, sets the display (an error shows in the exception box), then raises Load.</summary>
        protected override void OnLoad(EventArgs e)
        {
            if (oTrans != null)
            {
                try
                {
                    oTrans.TransactionLoad();
                    BindControls(Controls);
                    SetDisplay();
                    OnFormLoaded();
                }
                catch (Exception ex)
                {
                    Ice.Lib.ExceptionBox.Show(ex);
                }
            }
            base.OnLoad(e);
        }

        protected virtual void SetDisplay()
        {
        }

        protected virtual void OnFormLoaded()
        {
        }

        /// <summary>Routes the toolbars manager's tool clicks to the OnClick methods.</summary>
        protected void SetupToolbarImages(UltraToolbarsManager toolbarsManager)
        {
            toolbarsManager.ToolClick += (s, e) => RunTool(e.Tool.Key);
        }

        private void RunTool(string key)
        {
            try
            {
                switch (key)
                {
                    case "NewTool": OnClickNew(); break;
                    case "DeleteTool": OnClickDelete(); break;
                    case "SaveTool": OnClickSave(); break;
                    case "UndoTool": OnClickUndo(); break;
                    case "ClearTool": OnClickClear(); break;
                    case "PrimarySearchTool": OnClickSearch(new Ice.Lib.Searches.SearchOptions()); break;
                    case "ExitTool": Close(); break;
                    default: OnClickMiscTool(key); break;
                }
            }
            catch (Exception ex)
            {
                Ice.Lib.ExceptionBox.Show(ex);
            }
        }

        protected virtual void OnClickNew() { }
        protected virtual void OnClickNew(string newButtonText) { }
        protected virtual void OnClickSave() { }
        protected virtual void OnClickUndo() { }
        protected virtual void OnClickDelete() { }
        protected virtual void OnClickClear() { }
        protected virtual void OnClickSearch(Ice.Lib.Searches.SearchOptions options) { }
        protected virtual void OnClickMiscTool(string ToolKey) { }

        private void BindControls(Control.ControlCollection controls)
        {
            foreach (Control control in controls)
            {
                BindControl(control);
                if (!(control is EpiTokenDate))
                {
                    BindControls(control.Controls);
                }
            }
        }

        private EpiDataView ViewOf(string binding)
        {
            return binding == null ? null : oTrans.EpiDataViews[binding.Split('.')[0]] as EpiDataView;
        }

        private static string ColumnOf(string binding)
        {
            int dot = binding.IndexOf('.');
            return dot < 0 ? null : binding.Substring(dot + 1);
        }

        private void BindControl(Control control)
        {
            if (control is EpiUltraGrid)
            {
                BindGrid((EpiUltraGrid)control);
            }
            else if (control is EpiButton)
            {
                EpiButton button = (EpiButton)control;
                button.Click += (s, e) => oTrans.OnButtonClick(button.EpiBinding);
            }
            else if (control is EpiTextBox)
            {
                EpiTextBox box = (EpiTextBox)control;
                Bind(box, box.EpiBinding, v => { if (box.Text != EpiDataView.Text(v)) box.Text = EpiDataView.Text(v); });
                box.TextChanged += (s, e) => Write(box.EpiBinding, box.Text);
            }
            else if (control is EpiCheckBox)
            {
                EpiCheckBox box = (EpiCheckBox)control;
                Bind(box, box.EpiBinding, v => box.Checked = v is bool && (bool)v);
                box.CheckedChanged += (s, e) => Write(box.EpiBinding, box.Checked);
            }
            else if (control is EpiRadioButton)
            {
                EpiRadioButton radio = (EpiRadioButton)control;
                Bind(radio, radio.EpiBinding, v => radio.Checked = EpiDataView.Text(v) == radio.EpiRadioText);
                radio.CheckedChanged += (s, e) => { if (radio.Checked) Write(radio.EpiBinding, radio.EpiRadioText); };
            }
            else if (control is EpiUltraCombo)
            {
                EpiUltraCombo combo = (EpiUltraCombo)control;
                combo.Initialize(oTrans);
                Bind(combo, combo.EpiBinding, v => combo.Value = v);
                combo.ValueChanged += (s, e) => Write(combo.EpiBinding, combo.Value);
            }
            else if (control is EpiTokenDate)
            {
                EpiTokenDate date = (EpiTokenDate)control;
                Bind(date.DatePicker, date.EpiBinding, v =>
                {
                    date.DatePicker.Checked = v is DateTime;
                    if (v is DateTime) date.DatePicker.Value = (DateTime)v;
                });
                EventHandler writeDate = (s, e) => Write(date.EpiBinding, date.DatePicker.Checked ? (object)date.DatePicker.Value.Date : null);
                date.DatePicker.ValueChanged += writeDate;
                // Mono raises no ValueChanged when only the check box is ticked (by mouse or space): a release writes too.
                date.DatePicker.MouseUp += (s, e) => writeDate(s, e);
                date.DatePicker.KeyUp += (s, e) => writeDate(s, e);
                EpiUltraCombo token = date.CboTokenDate;
                Bind(token, date.EpiBindingToken, v => token.Value = v);
                token.ValueChanged += (s, e) => Write(date.EpiBindingToken, token.Value);
            }
        }

        private void Bind(Control control, string binding, Action<object> show)
        {
            EpiDataView view = ViewOf(binding);
            if (view == null)
            {
                return;
            }
            string column = ColumnOf(binding);
            view.Bindings.Add(new ControlBinding
            {
                Control = control,
                Binding = binding,
                Refresh = () =>
                {
                    bool wasRefreshing = refreshing;
                    refreshing = true;
                    try
                    {
                        show(view.HasRow ? view.CurrentDataRow[column] : null);
                    }
                    finally
                    {
                        refreshing = wasRefreshing;
                    }
                }
            });
        }

        /// <summary>Writes a control's value into the current row of its view, when it differs.</summary>
        private void Write(string binding, object value)
        {
            EpiDataView view = ViewOf(binding);
            if (refreshing || view == null || !view.HasRow)
            {
                return;
            }
            DataRow row = view.CurrentDataRow;
            DataColumn column = row.Table.Columns[ColumnOf(binding)];
            if (EpiDataView.Text(row[column]) == EpiDataView.Text(value))
            {
                return;
            }
            row[column] = value == null || (value as string == "" && column.DataType != typeof(string)) ? DBNull.Value : value;
        }

        private void BindGrid(EpiUltraGrid grid)
        {
            EpiDataView view = ViewOf(grid.EpiBinding);
            if (view == null)
            {
                return;
            }
            grid.DataSource = view.dataView;
            grid.Enter += (s, e) => oTrans.SetLastView(view);
            grid.CurrentCellChanged += (s, e) =>
            {
                if (grid.CurrentCell != null)
                {
                    view.Row = grid.CurrentCell.RowIndex;
                    oTrans.SetLastView(view);
                }
            };
            view.EpiViewNotification += (v, args) =>
            {
                if (args.NotifyType == EpiTransaction.NotifyType.AddRow && args.Row >= 0 && args.Row < grid.Rows.Count)
                {
                    foreach (DataGridViewCell cell in grid.Rows[args.Row].Cells)
                    {
                        if (cell.Visible)
                        {
                            grid.CurrentCell = cell;
                            break;
                        }
                    }
                }
            };
        }
    }
}
