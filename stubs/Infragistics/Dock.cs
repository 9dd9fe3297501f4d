// Stand-in for the third-party control library's dock manager (Infragistics.Win.UltraWinDock), built on
// System.Windows.Forms: a tab-group dock area becomes a TabControl with one TabPage per pane.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabs;

namespace Infragistics.Win.UltraWinDock
{
    public enum DockedLocation
    {
        Floating, DockedLeft, DockedRight, DockedTop, DockedBottom
    }

    public enum ChildPaneStyle
    {
        HorizontalSplit, VerticalSplit, TabGroup, SlidingGroup
    }

    public enum Location
    {
        Top, Bottom, Left, Right
    }

    public class DockableGroupSettings
    {
        public Location TabLocation { get; set; }
        public TabStyle TabStyle { get; set; }
    }

    public class DockablePaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public abstract class DockablePaneBase
    {
        public string Key { get; set; }
        public Size Size { get; set; }
        public UltraDockManager Manager { get; internal set; }
        public string Text { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        /// <summary>
        /// The ids and indexes are ignored, so the designer's pane hierarchy is not rebuilt from
        /// them, whereas Infragistics uses them to place the pane in its parent group.
        /// </summary>
        public DockableControlPane(Guid id, Guid parentId, int parentIndex, Guid floatingParentId, int floatingParentIndex)
        {
        }

        public Control Control { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
        /// <summary>The tab showing this pane (null when its area has no tabs).</summary>
        public TabPage TabPage { get; internal set; }
        /// <summary>Selects this pane's tab.</summary>
        public void Activate() => Manager?.ActivatePane(this);
    }

    public class DockAreaPane : DockablePaneBase
    {
        /// <summary>
        /// location and id are ignored: the area is shown where its panes' windows were, not docked
        /// to the given side as in Infragistics.
        /// </summary>
        public DockAreaPane(DockedLocation location, Guid id)
        {
            Panes = new KeyedItems<DockablePaneBase>(p => p.Key, p => p.Manager = Manager);
        }

        public ChildPaneStyle ChildPaneStyle { get; set; }
        public KeyedItems<DockablePaneBase> Panes { get; }
        public Size UnfilledSize { get; set; }
        /// <summary>The tabs of the group once shown (null when the area holds a single pane).</summary>
        public TabControl TabControl { get; internal set; }
        internal bool Built { get; set; }
        internal IEnumerable<DockableControlPane> ControlPanes => Panes.OfType<DockableControlPane>();
    }

    /// <summary>
    /// At EndInit (or first use, if the panes' controls are not placed yet) puts each tab group in a
    /// TabControl where its panes' DockableWindows were; a single pane fills that WindowDockingArea.
    /// </summary>
    public class UltraDockManager : Component, ISupportInitialize
    {
        private bool initializing;

        public UltraDockManager()
        {
            DockAreas = new KeyedItems<DockAreaPane>(a => a.Key, SetManager, EnsureBuilt);
            ControlPanes = new KeyedItems<DockableControlPane>(p => p.Key, source: () => DockAreas.SelectMany(a => a.ControlPanes));
        }

        public UltraDockManager(IContainer container) : this()
        {
            container?.Add(this);
        }

        public KeyedItems<DockAreaPane> DockAreas { get; }
        /// <summary>Every control pane of the manager, by key.</summary>
        public KeyedItems<DockableControlPane> ControlPanes { get; }
        public Control HostControl { get; set; }
        public DockableGroupSettings DefaultGroupSettings { get; } = new DockableGroupSettings();
        /// <summary>
        /// DefaultPaneSettings, UseDefaultContextMenus and ShowCloseButton are only stored and
        /// nothing here reads them, while in Infragistics they set captions, context menus and
        /// close buttons.
        /// </summary>
        public DockablePaneSettings DefaultPaneSettings { get; } = new DockablePaneSettings();
        public bool UseDefaultContextMenus { get; set; }
        public bool ShowCloseButton { get; set; } = true;

        /// <summary>The pane of the selected tab of the first tab group, else the first single pane.</summary>
        public DockableControlPane ActivePane
        {
            // Infragistics reports the pane the user last activated; here the result comes from
            // tab selection, so while any tab group exists a single-pane area is never returned.
            get
            {
                EnsureBuilt();
                DockAreaPane tabs = DockAreas.FirstOrDefault(a => a.TabControl != null);
                if (tabs != null)
                {
                    return tabs.TabControl.SelectedTab?.Tag as DockableControlPane;
                }
                return DockAreas.Where(a => a.Built).SelectMany(a => a.ControlPanes).FirstOrDefault(p => p.Control != null);
            }
        }

        public void BeginInit()
        {
            initializing = true;
        }

        public void EndInit()
        {
            initializing = false;
            EnsureBuilt();
        }

        internal void ActivatePane(DockableControlPane pane)
        {
            EnsureBuilt();
            if (pane.TabPage?.Parent is TabControl)
            {
                ((TabControl)pane.TabPage.Parent).SelectedTab = pane.TabPage;
            }
        }

        private void SetManager(DockAreaPane area)
        {
            area.Manager = this;
            foreach (DockablePaneBase p in area.Panes)
            {
                p.Manager = this;
            }
        }

        internal void EnsureBuilt()
        {
            foreach (DockAreaPane area in DockAreas.Where(a => !initializing && !a.Built).ToList())
            {
                Build(area);
            }
        }

        private void Build(DockAreaPane area)
        {
            List<DockableControlPane> panes = area.ControlPanes.Where(p => p.Control != null).ToList();
            Control window = panes.Count > 0 ? panes[0].Control.Parent : null;
            Control host = (window is DockableWindow ? window.Parent : window) ?? HostControl;
            if (host == null)
            {
                return;
            }
            area.Built = true;
            host.SuspendLayout();
            foreach (DockableControlPane pane in panes)
            {
                if (pane.Control.Parent is DockableWindow)
                {
                    pane.Control.Parent.Parent?.Controls.Remove(pane.Control.Parent);
                }
                pane.Control.Dock = DockStyle.Fill;
            }
            if (area.ChildPaneStyle == ChildPaneStyle.TabGroup && panes.Count > 1)
            {
                TabControl tabs = new TabControl { Dock = DockStyle.Fill };
                // Only Bottom moves the tabs: Left and Right fall back to the top and TabStyle is
                // never read, whereas Infragistics can place group tabs on any side.
                tabs.Alignment = DefaultGroupSettings.TabLocation == Location.Bottom ? TabAlignment.Bottom : TabAlignment.Top;
                foreach (DockableControlPane pane in panes)
                {
                    pane.TabPage = new TabPage(pane.Text ?? pane.Key) { Name = pane.Key, Tag = pane };
                    pane.TabPage.Controls.Add(pane.Control);
                    tabs.TabPages.Add(pane.TabPage);
                }
                area.TabControl = tabs;
                host.Controls.Add(tabs);
                tabs.BringToFront();
            }
            else
            {
                foreach (DockableControlPane pane in panes)
                {
                    host.Controls.Add(pane.Control);
                    pane.Control.BringToFront();
                }
            }
            // The host's only dock area fills what the menus, toolbars and status bar leave.
            Control outer = host.Parent;
            if (host is WindowDockingArea && DockAreas.Count == 1 && outer != null
                && !outer.Controls.Cast<Control>().Any(c => c != host && c.Dock == DockStyle.Fill))
            {
                host.Dock = DockStyle.Fill;
            }
            host.ResumeLayout();
        }
    }

    /// <summary>Holds the dock windows of an area (replaced by the area's tabs at EndInit).</summary>
    public class WindowDockingArea : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class DockableWindow : Panel
    {
        public UltraDockManager Owner { get; set; }
    }

    public class UnpinnedTabArea : Control
    {
        public UltraDockManager Owner { get; set; }
    }

    public class AutoHideControl : Control
    {
        public UltraDockManager Owner { get; set; }
    }
}
