// Stand-in for the third-party control library's grid and combo (Infragistics.Win.UltraWinGrid), built on
// System.Windows.Forms: UltraGrid is a DataGridView whose bands/columns set the columns shown, UltraCombo a ComboBox.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle
    {
        None, ResizeAllColumns, ExtendLastColumn
    }

    public enum ViewStyle
    {
        SingleBand, MultiBand
    }

    public enum ViewStyleBand
    {
        Vertical, Horizontal, OutlookGroupBy
    }

    public enum HeaderClickAction
    {
        Default, Select, SortSingle, SortMulti, SortMultiColumn
    }

    public enum UltraComboStyle
    {
        DropDown, DropDownList
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    public delegate void BeforeRowInsertEventHandler(object sender, BeforeRowInsertEventArgs e);

    public delegate void BeforeRowsDeletedEventHandler(object sender, BeforeRowsDeletedEventArgs e);

    public class InitializeLayoutEventArgs : EventArgs
    {
        public UltraGridLayout Layout { get; internal set; }
    }

    public class BeforeRowInsertEventArgs : CancelEventArgs
    {
        public UltraGridBand Band { get; internal set; }
    }

    public class BeforeRowsDeletedEventArgs : CancelEventArgs
    {
    }

    public class UltraGridOverride
    {
        public HeaderClickAction HeaderClickAction { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
    }

    public class AddNewBox
    {
        public string Prompt { get; set; }
    }

    public class UltraGridColumnHeader
    {
        public string Caption { get; set; }
        public int VisiblePosition { get; set; }
    }

    public class UltraGridColumn
    {
        private bool hidden;

        public UltraGridColumn(string key)
        {
            Key = key;
        }

        public string Key { get; }
        public UltraGridColumnHeader Header { get; } = new UltraGridColumnHeader();
        public UltraGridBand Band { get; internal set; }
        /// <summary>
        /// Width is only stored and ApplyBand never sizes a column by it, unlike Infragistics,
        /// where it sets the column's width.
        /// </summary>
        public int Width { get; set; }

        public bool Hidden
        {
            get { return hidden; }
            set { hidden = value; Band?.Changed(); }
        }
    }

    public class ColumnsCollection : KeyedItems<UltraGridColumn>
    {
        internal ColumnsCollection(UltraGridBand band) : base(c => c.Key, c => c.Band = band, band.Changed)
        {
        }

        public UltraGridColumn Add(string key) => Add(new UltraGridColumn(key));

        public void AddRange(object[] columns) => base.AddRange(columns.OfType<UltraGridColumn>().ToArray());
    }

    public class UltraGridBand
    {
        public UltraGridBand(string key, int parentIndex)
        {
            Key = key;
            Columns = new ColumnsCollection(this);
        }

        public string Key { get; }
        public ColumnsCollection Columns { get; }
        /// <summary>
        /// Override and AddButtonCaption are only stored; no drawing or add button here uses them.
        /// </summary>
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public UltraGridLayout Layout { get; internal set; }
        public string AddButtonCaption { get; set; }
        public bool ColHeadersVisible { get; set; } = true;

        /// <summary>What the Insert key does: raises the grid's BeforeRowInsert, then adds a row unless cancelled.</summary>
        public void AddNew() => Layout?.Grid?.InsertRow(this);

        internal void Changed() => Layout?.Grid?.RefreshLayout();
    }

    public class UltraGridLayout
    {
        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new KeyedItems<UltraGridBand>(b => b.Key, b => b.Layout = this, () => Grid?.RefreshLayout());
        }

        public UltraGrid Grid { get; }
        public KeyedItems<UltraGridBand> Bands { get; }
        /// <summary>The designer adds its bands here; same collection as Bands.</summary>
        public KeyedItems<UltraGridBand> BandsSerializer => Bands;
        /// <summary>
        /// AddNewBox, Override, AutoFitStyle, MaxBandDepth, ViewStyle, ViewStyleBand and
        /// BorderStyle are only stored and nothing here applies them, while Infragistics uses them
        /// to lay out and draw the grid.
        /// </summary>
        public AddNewBox AddNewBox { get; } = new AddNewBox();
        public UltraGridOverride Override { get; } = new UltraGridOverride();
        public AutoFitStyle AutoFitStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
    }

    /// <summary>
    /// A DataGridView whose columns follow the first band of DisplayLayout. Insert and Delete raise the
    /// insert/delete events (no built-in add row or delete); a value the data refuses cancels the edit quietly.
    /// </summary>
    public class UltraGrid : DataGridView, ISupportInitialize
    {
        private bool initializing;
        private bool applying;
        private bool layoutPending;
        private CurrencyManager watched;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            DataError += (sender, e) =>
            {
                // A value the data refuses shows no message in this stub; Infragistics' UltraGrid
                // raises its Error event and by default shows a message box.
                e.ThrowException = false;
                if (IsCurrentCellInEditMode)
                {
                    CancelEdit();
                }
            };
        }

        public UltraGridLayout DisplayLayout { get; }

        public event InitializeLayoutEventHandler InitializeLayout;
        public event BeforeRowInsertEventHandler BeforeRowInsert;
        public event BeforeRowsDeletedEventHandler BeforeRowsDeleted;
        public event EventHandler AfterRowsDeleted;

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            RefreshLayout();
        }

        /// <summary>
        /// What the Delete key does: BeforeRowsDeleted, then the delete unless cancelled. AfterRowsDeleted
        /// follows whenever rows leave the bound list, whoever deleted them.
        /// </summary>
        public void DeleteSelectedRows()
        {
            List<DataGridViewRow> rows = SelectedRows.Cast<DataGridViewRow>().ToList();
            if (rows.Count == 0)
            {
                rows = SelectedCells.Cast<DataGridViewCell>().Select(c => c.OwningRow).Distinct().ToList();
            }
            if (rows.Count == 0 && CurrentRow != null)
            {
                rows.Add(CurrentRow);
            }
            rows = rows.Where(r => r != null && r.Index >= 0).OrderBy(r => r.Index).ToList();
            if (rows.Count == 0)
            {
                return;
            }
            // No deletion prompt is shown and these args carry no DisplayPromptMsg, whereas
            // Infragistics asks the user to confirm the delete unless a BeforeRowsDeleted handler
            // turns the prompt off.
            BeforeRowsDeletedEventArgs e = new BeforeRowsDeletedEventArgs();
            BeforeRowsDeleted?.Invoke(this, e);
            if (!e.Cancel)
            {
                if (IsCurrentCellInEditMode)
                {
                    CancelEdit();
                }
                foreach (DataRowView item in rows.Select(r => r.DataBoundItem).OfType<DataRowView>().ToList())
                {
                    item.Delete();
                }
            }
        }

        internal void InsertRow(UltraGridBand band)
        {
            BeforeRowInsertEventArgs e = new BeforeRowInsertEventArgs { Band = band };
            BeforeRowInsert?.Invoke(this, e);
            CurrencyManager cm = DataSource == null ? null : BindingContext?[DataSource, DataMember] as CurrencyManager;
            if (e.Cancel || cm == null)
            {
                return;
            }
            try
            {
                cm.AddNew();
                cm.EndCurrentEdit();
            }
            catch (DataException)
            {
                // An empty row refused by the data stays pending until edited.
            }
        }

        protected virtual void OnInitializeLayout(InitializeLayoutEventArgs e) => InitializeLayout?.Invoke(this, e);

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (!IsCurrentCellInEditMode && e.Modifiers == Keys.None && (e.KeyCode == Keys.Insert || e.KeyCode == Keys.Delete))
            {
                e.Handled = true;
                if (e.KeyCode == Keys.Insert)
                {
                    DisplayLayout.Bands.FirstOrDefault()?.AddNew();
                }
                else
                {
                    DeleteSelectedRows();
                }
            }
            base.OnKeyDown(e);
        }

        // A click on a row selector makes its row the active one (Mono only selects it).
        protected override void OnMouseDown(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            if (hit.Type == DataGridViewHitTestType.RowHeader && hit.RowIndex >= 0)
            {
                CurrentCell = Rows[hit.RowIndex].Cells.Cast<DataGridViewCell>().FirstOrDefault(c => c.Visible);
            }
            base.OnMouseDown(e);
        }

        protected override void OnDataSourceChanged(EventArgs e)
        {
            layoutPending = true;
            base.OnDataSourceChanged(e);
            Watch();
            RefreshLayout();
        }

        protected override void OnDataBindingComplete(DataGridViewBindingCompleteEventArgs e)
        {
            base.OnDataBindingComplete(e);
            Watch();
            if (e.ListChangedType == ListChangedType.Reset || e.ListChangedType == ListChangedType.PropertyDescriptorChanged)
            {
                RefreshLayout();
            }
        }

        // Listens after the grid's own handler (re-added after each binding): when the rows get out of
        // step with the list (Mono shows a row twice when an added row is committed), rebuild them.
        private void Watch()
        {
            if (watched != null)
            {
                watched.ListChanged -= CheckRows;
            }
            watched = DataSource != null ? BindingContext?[DataSource, DataMember] as CurrencyManager : null;
            if (watched != null)
            {
                watched.ListChanged += CheckRows;
            }
        }

        private void CheckRows(object sender, ListChangedEventArgs e)
        {
            int i = e.NewIndex;
            if (e.ListChangedType == ListChangedType.ItemDeleted)
            {
                AfterRowsDeleted?.Invoke(this, EventArgs.Empty);
            }
            if (e.ListChangedType != ListChangedType.Reset && watched != null && (RowCount != watched.Count
                || (e.ListChangedType == ListChangedType.ItemAdded && i >= 0 && i < RowCount && Rows[i].DataBoundItem != watched.List[i])))
            {
                watched.Refresh();
            }
        }

        internal void RefreshLayout()
        {
            if (initializing || applying)
            {
                return;
            }
            IList list = BoundList();
            PropertyDescriptorCollection all = list is ITypedList ? ((ITypedList)list).GetItemProperties(null)
                : list != null && list.Count > 0 ? TypeDescriptor.GetProperties(list[0]) : null;
            if (all == null)
            {
                if (DataSource == null)
                {
                    Columns.Clear();
                }
                return;
            }
            List<PropertyDescriptor> props = all.Cast<PropertyDescriptor>()
                .Where(p => p.IsBrowsable && !typeof(IBindingList).IsAssignableFrom(p.PropertyType)).ToList();
            applying = true;
            try
            {
                if (DisplayLayout.Bands.Count == 0)
                {
                    DataTable table = list is DataView ? ((DataView)list).Table : null;
                    DisplayLayout.Bands.Add(new UltraGridBand(table != null ? table.TableName : "Band 0", -1));
                }
                // Only the first band is built, so the rows of a related child table get no band
                // or nested rows here, unlike Infragistics, which can show child bands under their
                // parent rows.
                UltraGridBand band = DisplayLayout.Bands[0];
                int next = band.Columns.Count == 0 ? 0 : band.Columns.Max(c => c.Header.VisiblePosition) + 1;
                foreach (PropertyDescriptor p in props.Where(p => !band.Columns.Exists(p.Name)))
                {
                    band.Columns.Add(p.Name).Header.VisiblePosition = next++;
                }
                ApplyBand(band, props);
                if (layoutPending)
                {
                    layoutPending = false;
                    OnInitializeLayout(new InitializeLayoutEventArgs { Layout = DisplayLayout });
                    ApplyBand(band, props);
                }
            }
            finally
            {
                applying = false;
            }
        }

        // Columns in the band's order (remade when the order or the list changes), hidden and captioned.
        private void ApplyBand(UltraGridBand band, List<PropertyDescriptor> props)
        {
            var ordered = props.Select(p => new { p, c = band.Columns.Find(p.Name) })
                .OrderBy(x => x.c.Header.VisiblePosition).ThenBy(x => band.Columns.IndexOf(x.c)).ToList();
            if (!ordered.Select(x => x.p.Name).SequenceEqual(Columns.Cast<DataGridViewColumn>().Select(c => c.DataPropertyName)))
            {
                Columns.Clear();
                foreach (PropertyDescriptor p in ordered.Select(x => x.p))
                {
                    DataGridViewColumn gc = p.PropertyType == typeof(bool) ? (DataGridViewColumn)new DataGridViewCheckBoxColumn() : new DataGridViewTextBoxColumn();
                    gc.Name = p.Name;
                    gc.DataPropertyName = p.Name;
                    gc.ValueType = p.PropertyType;
                    gc.ReadOnly = p.IsReadOnly;
                    Columns.Add(gc);
                }
            }
            foreach (var x in ordered)
            {
                DataGridViewColumn gc = Columns[x.p.Name];
                gc.HeaderText = string.IsNullOrEmpty(x.c.Header.Caption) ? x.c.Key : x.c.Header.Caption;
                if (gc.Visible == x.c.Hidden)
                {
                    gc.Visible = !x.c.Hidden;
                }
            }
            ColumnHeadersVisible = band.ColHeadersVisible;
        }

        private IList BoundList() => DataSource == null ? null : ListBindingHelper.GetList(DataSource, DataMember) as IList;
    }

    /// <summary>A ComboBox; Value is the ValueMember value of the selected item (null when none).</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        private UltraComboStyle dropDownStyle;
        private bool quiet;

        /// <summary>
        /// This layout belongs to no grid, so bands and columns set on it change nothing;
        /// Infragistics' UltraCombo shows the layout's columns in its drop-down, where this
        /// ComboBox shows DisplayMember alone.
        /// </summary>
        public UltraGridLayout DisplayLayout { get; } = new UltraGridLayout(null);
        /// <summary>
        /// Only stored: it hides the ComboBox's own AutoCompleteMode instead of setting it, so
        /// typing never auto-completes in this stub, unlike Infragistics' UltraCombo.
        /// </summary>
        public new AutoCompleteMode AutoCompleteMode { get; set; }
        public bool UseAppStyling { get; set; } = true;

        public event EventHandler ValueChanged;

        public new object DataSource
        {
            get { return base.DataSource; }
            set { Rebind(() => base.DataSource = value); }
        }

        public new string DisplayMember
        {
            get { return base.DisplayMember; }
            set { Rebind(() => base.DisplayMember = value); }
        }

        public new string ValueMember
        {
            get { return base.ValueMember; }
            set { Rebind(() => base.ValueMember = value); }
        }

        public new UltraComboStyle DropDownStyle
        {
            get { return dropDownStyle; }
            set
            {
                dropDownStyle = value;
                base.DropDownStyle = value == UltraComboStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown;
            }
        }

        public object Value
        {
            get { return SelectedIndex < 0 || string.IsNullOrEmpty(ValueMember) ? null : SelectedValue; }
            set
            {
                string wanted = value == null || value == DBNull.Value ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
                int index = -1;
                for (int i = 0; wanted != null && index < 0 && i < Items.Count; i++)
                {
                    if (Convert.ToString(FilterItemOnProperty(Items[i], ValueMember), CultureInfo.InvariantCulture) == wanted)
                    {
                        index = i;
                    }
                }
                // Twice: a bound ComboBox may ignore the first -1.
                for (int i = 0; i < 2 && SelectedIndex != index; i++)
                {
                    SelectedIndex = index;
                }
            }
        }

        /// <summary>
        /// BeginInit and EndInit do nothing here, so changes made during designer set-up take
        /// effect at once instead of being deferred as in Infragistics.
        /// </summary>
        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            if (!quiet)
            {
                OnValueChanged(e);
            }
        }

        protected virtual void OnValueChanged(EventArgs e) => ValueChanged?.Invoke(this, e);

        protected override void OnBindingContextChanged(EventArgs e) => Rebind(() => base.OnBindingContextChanged(e));

        // A new list or binding context keeps the value (a ComboBox would select its first item), quietly.
        private void Rebind(Action change)
        {
            object keep = Value;
            quiet = true;
            try
            {
                change();
                Value = keep;
            }
            finally
            {
                quiet = false;
            }
        }
    }
}
