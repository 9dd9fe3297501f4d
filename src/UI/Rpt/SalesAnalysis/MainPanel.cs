/*
 * Builds a panel whose inherited dock manager shows two tabs in one bottom-docked tab group. A
 * DetailPanel sits under pane key "selection", and a FilterPanel, which nests six filter
 * sub-panels, sits under key "filter". InitializeComponent gives each panel its own dockable
 * window inside a docking area that fills the 600 by 575 panel.
 */
namespace Erp.UI.Rpt.SalesAnalysis 
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Ice;
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProperties;
    using Ice.Core;
    using Ice.Bpm;
    using Ice.UI.FormFunctions;
    using Ice.Common.BusinessFilesHelpClasses;
    
    public class MainPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
		public global::Erp.UI.Rpt.SalesAnalysis.DetailPanel detailPanel1;
		public global::Erp.UI.Rpt.SalesAnalysis.FilterPanel filterPanel1;
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		/// <summary>
		/// dockableWindow3 holds detailPanel1 at x 0, while dockableWindow2 holds filterPanel1 at x
		/// -10000, off screen.
		/// </summary>
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private System.ComponentModel.Container components = null;
        
        public MainPanel()
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        
        private void InitializeComponent()
        {
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("04e07e0e-cdb5-4642-a56f-33b79c3377bb"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Erp.UI.Rpt.SalesAnalysis.MainPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("c4e9c137-eac6-4124-b7d4-87644207d0d3"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("35fa1ea0-a23a-44aa-8da5-2705ffeb17aa"), -1);
			this.detailPanel1 = new global::Erp.UI.Rpt.SalesAnalysis.DetailPanel();
			this.filterPanel1 = new global::Erp.UI.Rpt.SalesAnalysis.FilterPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.SuspendLayout();
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.ListView;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Control = this.detailPanel1;
			dockableControlPane1.Key = "selection";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(32, 112, 64, 72);
			dockableControlPane1.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.filterPanel1;
			dockableControlPane2.Key = "filter";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(208, 184, 80, 56);
			dockableControlPane2.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2});
			dockAreaPane1.Size = new System.Drawing.Size(600, 575);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.UseDefaultContextMenus = true;
			// 
			// detailPanel1
			// 
			this.detailPanel1.AutoScroll = true;
			this.detailPanel1.EpiGuid = "a315b3ef-3ceb-4901-9911-72b75a9c1636";
			this.detailPanel1.Location = new System.Drawing.Point(0, 2);
			this.detailPanel1.Name = "detailPanel1";
			this.detailPanel1.Size = new System.Drawing.Size(600, 549);
			this.detailPanel1.TabDockManager = this.baseDockManager;
			this.detailPanel1.TabIndex = 15;
			// 
			// filterPanel1
			// 
			this.filterPanel1.AutoScroll = true;
			this.filterPanel1.EpiGuid = "ef05d0b8-309c-44b3-9b87-abf734c92f6b";
			this.filterPanel1.EpiSelectedSheet = null;
			this.filterPanel1.Location = new System.Drawing.Point(0, 2);
			this.filterPanel1.Name = "filterPanel1";
			this.filterPanel1.Size = new System.Drawing.Size(600, 454);
			this.filterPanel1.TabDockManager = this.baseDockManager;
			this.filterPanel1.TabIndex = 18;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(600, 575);
			this.windowDockingArea1.TabIndex = 49;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.detailPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.Size = new System.Drawing.Size(600, 551);
			this.dockableWindow3.TabIndex = 50;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.filterPanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.Size = new System.Drawing.Size(600, 456);
			this.dockableWindow2.TabIndex = 51;
			// 
			// MainPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "MainPanel";
			this.Size = new System.Drawing.Size(600, 575);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
