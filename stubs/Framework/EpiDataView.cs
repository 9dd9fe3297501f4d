// Stand-in for the client host's data views and row rules: a named view over one table with a
// current row, notifications, the controls bound to it, and rules that disable controls.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;

namespace Ice.Lib.Framework
{
    public delegate void EpiViewNotification(EpiDataView view, EpiNotifyArgs args);

    public class EpiNotifyArgs : EventArgs
    {
        public EpiNotifyArgs(object sender, int row, int column)
            : this(sender, row, EpiTransaction.NotifyType.Initialize)
        {
            Column = column;
        }

        public EpiNotifyArgs(object sender, int row, EpiTransaction.NotifyType notifyType)
        {
            Sender = sender;
            Row = row;
            NotifyType = notifyType;
        }

        public EpiNotifyArgs(object sender, int row)
            : this(sender, row, EpiTransaction.NotifyType.Initialize)
        {
        }

        public object Sender { get; private set; }
        public int Row { get; private set; }
        public int Column { get; private set; }
        public EpiTransaction.NotifyType NotifyType { get; private set; }
    }

    /// <summary>A control bound to a view column, and how to show the row's value in it.</summary>
    internal class ControlBinding
    {
        public Control Control;
        public string Binding;
        public Action Refresh;
    }

    public class EpiDataView
    {
        private int row = -1;
        private readonly List<Ice.Lib.ExtendedProps.RowRule> rules = new List<Ice.Lib.ExtendedProps.RowRule>();
        internal readonly List<ControlBinding> Bindings = new List<ControlBinding>();

        public event EpiViewNotification EpiViewNotification;

        public DataView dataView { get; internal set; }
        public int Column { get; set; }

        /// <summary>The current row: -1 while the view is empty, else kept within its rows.</summary>
        public int Row
        {
            get
            {
                if (dataView == null || dataView.Count == 0)
                {
                    return -1;
                }
                return Math.Min(Math.Max(row, 0), dataView.Count - 1);
            }
            set { row = value; }
        }

        public bool HasRow
        {
            get { return Row >= 0; }
        }

        public DataRow CurrentDataRow
        {
            get { return HasRow ? dataView[Row].Row : null; }
        }

        internal void SetTable(DataTable table)
        {
            dataView = new DataView(table);
            dataView.ListChanged += (s, e) => RefreshControls();
        }

        public void AddRowRule(Ice.Lib.ExtendedProps.RowRule rule)
        {
            rules.Add(rule);
            ApplyRules();
        }

        public void Notify(EpiNotifyArgs args)
        {
            if (EpiViewNotification != null)
            {
                EpiViewNotification(this, args);
            }
            RefreshControls();
        }

        /// <summary>Shows the current row in the bound controls and applies the row rules.</summary>
        internal void RefreshControls()
        {
            foreach (ControlBinding binding in Bindings.ToArray())
            {
                binding.Refresh();
            }
            ApplyRules();
        }

        internal void ApplyRules()
        {
            foreach (Ice.Lib.ExtendedProps.RowRule rule in rules)
            {
                rule.Apply(this);
            }
        }

        internal IEnumerable<Control> ControlsBoundTo(string binding)
        {
            foreach (ControlBinding b in Bindings)
            {
                if (string.Equals(b.Binding, binding, StringComparison.OrdinalIgnoreCase))
                {
                    yield return b.Control;
                }
            }
        }

        internal static string Text(object value)
        {
            return value == null || value == DBNull.Value ? "" : Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}

namespace Ice.Lib.ExtendedProps
{
    using Ice.Lib.Framework;

    public delegate bool RowRuleConditionDelegate(object arg1, object arg2);

    public enum RuleCondition { Equals, NotEqual }

    public enum SettingStyle { Disabled }

    public class RowRule
    {
        private readonly string column;
        private readonly RuleCondition condition;
        private readonly object value;
        private readonly RowRuleConditionDelegate conditionDelegate;
        private readonly object delegateArg;
        private readonly List<RuleAction> actions = new List<RuleAction>();

        public RowRule(string column, RuleCondition condition, object value)
        {
            this.column = column;
            this.condition = condition;
            this.value = value;
        }

        public RowRule(object sender, RowRuleConditionDelegate conditionDelegate, object arg)
        {
            this.conditionDelegate = conditionDelegate;
            this.delegateArg = arg;
        }

        public void AddAction(RuleAction action)
        {
            actions.Add(action);
        }

        internal void Apply(EpiDataView view)
        {
            bool holds;
            if (conditionDelegate != null)
            {
                holds = conditionDelegate(view, delegateArg);
            }
            else if (!view.HasRow)
            {
                holds = false;
            }
            else
            {
                bool equal = EpiDataView.Text(view.CurrentDataRow[column]) == EpiDataView.Text(value);
                holds = condition == RuleCondition.Equals ? equal : !equal;
            }
            foreach (RuleAction action in actions)
            {
                action.Apply(holds);
            }
        }
    }

    public class RuleAction
    {
        private EpiTransaction trans;
        private string binding;

        public static RuleAction AddControlSettings(object trans, string binding, SettingStyle style)
        {
            return new RuleAction { trans = (EpiTransaction)trans, binding = binding };
        }

        /// <summary>Disables the controls bound to the binding while the condition holds.</summary>
        internal void Apply(bool holds)
        {
            EpiDataView view = trans.EpiDataViews[binding.Split('.')[0]] as EpiDataView;
            if (view == null)
            {
                return;
            }
            foreach (Control control in view.ControlsBoundTo(binding))
            {
                control.Enabled = !holds;
            }
        }
    }
}
