// Stand-in for the third-party control library's toolbars (Infragistics.Win.UltraWinToolbars), built on
// System.Windows.Forms: toolbar "MainMenu" becomes a MenuStrip, the others ToolStrips, tools found by key.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinToolbars
{
    /// <summary>
    /// Imitates the library's toolbars manager with Windows Forms strips. Tools and toolbars are
    /// kept in keyed collections, and adding or removing items calls Refresh on the manager they
    /// belong to, if there is one. Once EndInit has run and DockWithinContainer is set, Refresh
    /// rebuilds each toolbar's strip, showing every instance through the root tool that has the
    /// same key. Caption and Enabled changes update the existing items in place, while Visible
    /// changes rebuild everything. Many other settings are plain properties that have no effect on
    /// the strips.
    /// </summary>
    public enum ToolDisplayStyle
    {
        Default, ImageOnlyOnToolbars, TextOnlyAlways, ImageAndText
    }

    public enum DropDownArrowStyle
    {
        Default, None, Standard, SeparateDropDownButton, Auto
    }

    public enum StateButtonMenuDisplayStyle
    {
        DisplayCheckmark, DisplayToolImage, Both
    }

    public enum DockedPosition
    {
        Top, Bottom, Left, Right, Floating
    }

    public delegate void ToolClickEventHandler(object sender, ToolClickEventArgs e);

    public class ToolClickEventArgs : EventArgs
    {
        public ToolBase Tool { get; internal set; }
    }

    public class AppearanceHolder
    {
        public Appearance Appearance { get; set; }
    }

    /// <summary>Properties of a tool key; what shows is read from the root tool in the manager's Tools.</summary>
    public class SharedProps
    {
        private readonly ToolBase tool;
        private string caption;
        private bool enabled = true;
        private bool visible = true;

        internal SharedProps(ToolBase tool)
        {
            this.tool = tool;
        }

        public string ToolTipText { get; set; }
        public Shortcut Shortcut { get; set; }
        public ToolDisplayStyle DisplayStyle { get; set; }
        public AppearanceHolder AppearancesSmall { get; } = new AppearanceHolder();
        public AppearanceHolder AppearancesLarge { get; } = new AppearanceHolder();

        public string Caption
        {
            get { return caption; }
            set { caption = value; tool.Changed(false); }
        }

        public bool Enabled
        {
            get { return enabled; }
            set { enabled = value; tool.Changed(false); }
        }

        public bool Visible
        {
            get { return visible; }
            set { visible = value; tool.Changed(true); }
        }
    }

    public class InstanceProps
    {
        public bool IsFirstInGroup { get; set; }
    }

    public abstract class ToolBase
    {
        protected ToolBase(string key)
        {
            Key = key;
            SharedProps = new SharedProps(this);
        }

        public string Key { get; }
        public SharedProps SharedProps { get; }
        /// <summary>Same object as SharedProps (the designer applies resources to this one).</summary>
        public SharedProps SharedPropsInternal => SharedProps;
        public InstanceProps InstanceProps { get; } = new InstanceProps();
        public string ForceApplyResources { get; set; }
        /// <summary>Set for the tools in the manager's root Tools.</summary>
        public UltraToolbarsManager ToolbarsManager { get; internal set; }

        internal void Changed(bool layout) => ToolbarsManager?.ToolChanged(this, layout);
    }

    public class ButtonTool : ToolBase
    {
        public ButtonTool(string key) : base(key)
        {
        }
    }

    public class StateButtonTool : ToolBase
    {
        /// <summary>
        /// optionSetKey is ignored, and the tool shows as a plain button or menu item with no
        /// checked state, unlike the library's state button, which keeps a Checked value.
        /// </summary>
        public StateButtonTool(string key, string optionSetKey) : base(key)
        {
        }

        public StateButtonMenuDisplayStyle MenuDisplayStyle { get; set; }
    }

    public class PopupMenuTool : ToolBase
    {
        public PopupMenuTool(string key) : base(key)
        {
            Tools = new ToolsCollection(() => ToolbarsManager, false);
        }

        /// <summary>The menu's items: instances, shown from the root tools with their keys.</summary>
        public ToolsCollection Tools { get; }
        public DropDownArrowStyle DropDownArrowStyle { get; set; }
    }

    public class ControlContainerTool : ToolBase
    {
        public ControlContainerTool(string key) : base(key)
        {
        }
    }

    public class ToolsCollection : KeyedItems<ToolBase>
    {
        internal ToolsCollection(Func<UltraToolbarsManager> manager, bool root)
            : base(t => t.Key, t => t.ToolbarsManager = root ? manager() : t.ToolbarsManager, () => manager()?.Refresh())
        {
        }

        /// <summary>Adds an instance of the root tool with this key.</summary>
        public ToolBase AddTool(string key) => Add(new ButtonTool(key));
    }

    public class ToolbarSettings
    {
        public DefaultableBoolean AllowCustomize { get; set; }
    }

    public class UltraToolbar
    {
        public UltraToolbar(string key)
        {
            Key = key;
            NonInheritedTools = new ToolsCollection(() => Manager, false);
        }

        public string Key { get; }
        public ToolsCollection NonInheritedTools { get; }
        public ToolbarSettings Settings { get; } = new ToolbarSettings();
        public int DockedColumn { get; set; }
        public int DockedRow { get; set; }
        public DockedPosition DockedPosition { get; set; }
        public Size FloatingSize { get; set; }
        public string Text { get; set; }
        public UltraToolbarsManager Manager { get; internal set; }
        /// <summary>The strip showing this toolbar (made at the manager's EndInit).</summary>
        public ToolStrip Strip { get; internal set; }
    }

    /// <summary>
    /// From EndInit on, shows its toolbars and rebuilds their items whenever tools are added or removed.
    /// Items are named by tool key; a click raises ToolClick with the root tool.
    /// </summary>
    public class UltraToolbarsManager : Component, ISupportInitialize
    {
        private bool initializing;
        private Control container;

        public UltraToolbarsManager()
        {
            Tools = new ToolsCollection(() => this, true);
            Toolbars = new KeyedItems<UltraToolbar>(t => t.Key, t => t.Manager = this, Refresh);
        }

        public UltraToolbarsManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public ToolsCollection Tools { get; }
        public KeyedItems<UltraToolbar> Toolbars { get; }
        public Type DockWithinContainerBaseType { get; set; }
        public int DesignerFlags { get; set; }
        public int ShowFullMenusDelay { get; set; }

        public Control DockWithinContainer
        {
            get { return container; }
            set
            {
                container = value;
                Refresh();
            }
        }

        public event ToolClickEventHandler ToolClick;

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            Refresh();
        }

        protected virtual void OnToolClick(ToolClickEventArgs e) => ToolClick?.Invoke(this, e);

        internal void ToolChanged(ToolBase tool, bool layout)
        {
            if (layout)
            {
                Refresh();
                return;
            }
            foreach (UltraToolbar bar in Toolbars.Where(b => b.Strip != null))
            {
                Update(bar.Strip.Items, tool);
            }
        }

        // Makes the strips once (the first toolbar added last: it docks outermost) and rebuilds their items.
        internal void Refresh()
        {
            if (initializing || container == null || container.IsDisposed)
            {
                return;
            }
            foreach (UltraToolbar bar in Toolbars.OrderByDescending(b => b.DockedRow).ThenByDescending(b => b.DockedColumn))
            {
                bool menu = bar.Key == "MainMenu";
                if (bar.Strip == null)
                {
                    bar.Strip = menu ? new MenuStrip() : new ToolStrip();
                    bar.Strip.Name = bar.Key;
                }
                ToolStrip strip = bar.Strip;
                strip.Text = bar.Text;
                strip.SuspendLayout();
                strip.Items.Clear();
                AddItems(strip.Items, bar.NonInheritedTools, menu);
                strip.Visible = strip.Items.Count > 0;
                strip.ResumeLayout();
                if (strip.Parent != container)
                {
                    container.Controls.Add(strip);
                }
                if (menu && container is Form && ((Form)container).MainMenuStrip == null)
                {
                    ((Form)container).MainMenuStrip = (MenuStrip)strip;
                }
            }
        }

        private void AddItems(ToolStripItemCollection items, ToolsCollection tools, bool menu)
        {
            foreach (ToolBase instance in tools)
            {
                ToolBase tool = Tools.Find(instance.Key) ?? instance;
                ToolStripItem item = tool.SharedProps.Visible ? CreateItem(tool, menu) : null;
                if (item != null)
                {
                    if (instance.InstanceProps.IsFirstInGroup && items.Count > 0)
                    {
                        items.Add(new ToolStripSeparator());
                    }
                    items.Add(item);
                }
            }
        }

        private ToolStripItem CreateItem(ToolBase tool, bool menu)
        {
            ToolStripItem item;
            if (tool is PopupMenuTool)
            {
                ToolStripDropDownItem dropDown = menu ? (ToolStripDropDownItem)new ToolStripMenuItem() : new ToolStripDropDownButton();
                AddItems(dropDown.DropDownItems, ((PopupMenuTool)tool).Tools, true);
                item = dropDown;
            }
            else if (tool is ControlContainerTool)
            {
                // A ControlContainerTool gets no item in this stub, so the control it would host
                // in the library never appears on a strip, and its instance is skipped without a
                // separator.
                return null;
            }
            else
            {
                item = menu ? (ToolStripItem)new ToolStripMenuItem() : new ToolStripButton();
                if (item is ToolStripMenuItem && tool.SharedProps.Shortcut != Shortcut.None)
                {
                    // Shown only: the keys stay with the focused control (Ctrl+C in a text box...).
                    ((ToolStripMenuItem)item).ShortcutKeyDisplayString = new KeysConverter().ConvertToString((Keys)tool.SharedProps.Shortcut);
                }
                item.Click += (sender, e) => OnToolClick(new ToolClickEventArgs { Tool = tool });
            }
            item.Name = tool.Key;
            item.Tag = tool;
            SetProps(item, tool);
            return item;
        }

        private static void SetProps(ToolStripItem item, ToolBase tool)
        {
            item.Text = string.IsNullOrEmpty(tool.SharedProps.Caption) ? tool.Key : tool.SharedProps.Caption;
            item.ToolTipText = tool.SharedProps.ToolTipText;
            item.Enabled = tool.SharedProps.Enabled;
        }

        private static void Update(ToolStripItemCollection items, ToolBase tool)
        {
            foreach (ToolStripItem item in items)
            {
                if (item.Tag == tool)
                {
                    SetProps(item, tool);
                }
                if (item is ToolStripDropDownItem)
                {
                    Update(((ToolStripDropDownItem)item).DropDownItems, tool);
                }
            }
        }
    }

    /// <summary>Placeholder for the manager's dock areas: hidden, the strips dock on the container itself.</summary>
    public class UltraToolbarsDockArea : Control
    {
        public UltraToolbarsDockArea()
        {
            Visible = false;
        }

        public DockedPosition DockedPosition { get; set; }
        public UltraToolbarsManager ToolbarsManager { get; set; }
    }
}
