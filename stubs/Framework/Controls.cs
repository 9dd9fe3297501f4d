// Stand-in for the client host's controls: the Epi* controls are the control library's
// controls (or WinForms ones) with the binding settings that the form's binder reads.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public class EpiLabel : Infragistics.Win.Misc.UltraLabel
    {
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : Infragistics.Win.Misc.UltraGroupBox
    {
        public string EpiGuid { get; set; }
    }

    public class EpiTextBox : Infragistics.Win.UltraWinEditors.UltraTextEditor
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
    }

    public class EpiCheckBox : Infragistics.Win.UltraWinEditors.UltraCheckEditor
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
    }

    /// <summary>Radio buttons that share one binding write their EpiRadioText into its column.</summary>
    public class EpiRadioButton : RadioButton
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public string EpiRadioText { get; set; }
        public bool UseAppStyling { get; set; }
    }

    public class EpiButton : Infragistics.Win.Misc.UltraButton
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
    }

    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
    }

    public class EpiUltraCombo : Infragistics.Win.UltraWinGrid.UltraCombo
    {
        public EpiUltraCombo()
        {
            // Each combo keeps its own position, even when two combos share one table.
            BindingContext = new BindingContext();
        }

        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public bool RetrieveOnActivate { get; set; }

        /// <summary>Columns shown in the drop-down: the combo shows its DisplayMember only.</summary>
        public void SetColumnFilter(string[] columns)
        {
        }

        /// <summary>Called by the binder once the form's transaction is loaded.</summary>
        internal virtual void Initialize(EpiTransaction trans)
        {
        }
    }

    /// <summary>A date with a date token beside it (Today, Yesterday...), each bound to a column.</summary>
    public class EpiTokenDate : UserControl
    {
        public EpiTokenDate()
        {
            DatePicker = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = true, Width = 110, Dock = DockStyle.Left };
            CboTokenDate = new EpiUltraCombo { Dock = DockStyle.Fill };
            Controls.Add(CboTokenDate);
            Controls.Add(DatePicker);
        }

        public DateTimePicker DatePicker { get; private set; }
        public EpiUltraCombo CboTokenDate { get; private set; }
        public string EpiGuid { get; set; }
        public string EpiBinding { get; set; }
        public string EpiBindingToken { get; set; }
        public string DBColumn { get; set; }
        public string EpiLabel { get; set; }
        public bool IsBackgroundTransparent { get; set; }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public Infragistics.Win.UltraWinDock.UltraDockManager TabDockManager { get; set; }
    }

    /// <summary>A panel whose pages are the panes of its own dock manager, shown as tabs.</summary>
    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected internal Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;

        public EpiDockManagerPanel()
        {
            baseDockManager = new Infragistics.Win.UltraWinDock.UltraDockManager();
            baseDockManager.HostControl = this;
        }

        public string EpiSelectedSheet { get; set; }

        public void ActivateSheet(string key)
        {
            baseDockManager.ControlPanes[key].Activate();
        }
    }
}

namespace Erp.UI.Controls.Combos
{
    using System.Data;
    using Ice.Lib.Framework;

    /// <summary>The server's currencies that match SearchFilter, described by DescColumnName.</summary>
    public class CurrencyCombo : EpiUltraCombo
    {
        public string DescColumnName { get; set; }
        public string SearchFilter { get; set; }
        public string EpiAltSearchMethod { get; set; }

        internal override void Initialize(EpiTransaction trans)
        {
            DataTable currencies = Proxy.BO.ListServer.GetCurrencies((Ice.Core.Session)trans.Session, SearchFilter);
            ValueMember = "CurrencyCode";
            DisplayMember = DescColumnName;
            DataSource = currencies;
        }
    }
}
