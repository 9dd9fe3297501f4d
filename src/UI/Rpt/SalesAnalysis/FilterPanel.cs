/*
 * Builds a panel whose inherited dock manager holds six filter sub-panels as tabs of one tab group
 * docked at the bottom, with the tabs along the bottom and pane captions hidden. The constructor
 * runs InitializeComponent, which puts each sub-panel in its own dockable window owned by the dock
 * manager. It then places all six windows in a docking area that fills the panel.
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
    
    public class FilterPanel : Ice.Lib.Framework.EpiDockManagerPanel
    {
		public global::Erp.UI.Rpt.SalesAnalysis.customerPanel customerPanel1;
		public global::Erp.UI.Rpt.SalesAnalysis.CustGrpPanel custGrpPanel1;
		public global::Erp.UI.Rpt.SalesAnalysis.partPanel partPanel1;
		public global::Erp.UI.Rpt.SalesAnalysis.ProdGrpPanel prodGrpPanel1;
		public global::Erp.UI.Rpt.SalesAnalysis.ContractCodePanel contractCodePanel1;
		public global::Erp.UI.Rpt.SalesAnalysis.ServiceCallPanel serviceCallPanel1;
		/// <summary>
		/// Of the six windows, only dockableWindow6, which holds customerPanel1, is placed at x 0;
		/// the other five start at x -10000, off screen.
		/// </summary>
		private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow1;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow2;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow4;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow5;
		private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow6;
		/// <summary>
		/// InitializeComponent leaves this null, so Dispose skips it and only runs the base
		/// cleanup.
		/// </summary>
		private System.ComponentModel.Container components = null;
        
        public FilterPanel()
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
			Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 = new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedBottom, new System.Guid("761420d1-da05-4bec-9d38-52cdf2822d26"));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("ac8660c2-768f-41b7-8de4-4142e2f8758b"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("761420d1-da05-4bec-9d38-52cdf2822d26"), -1);
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(global::Erp.UI.Rpt.SalesAnalysis.FilterPanel));
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane2 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("570d00da-52e7-4690-bcf7-fe4ed0661869"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("761420d1-da05-4bec-9d38-52cdf2822d26"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane3 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("1e48a3e4-5bef-489f-a0d9-9b33f3bb0691"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("761420d1-da05-4bec-9d38-52cdf2822d26"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane4 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("44ad42fc-9289-4a76-96c3-7cd0d959bbcd"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("761420d1-da05-4bec-9d38-52cdf2822d26"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane5 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8fb38d20-7ec9-4fa1-8ace-b65689f5e68c"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("761420d1-da05-4bec-9d38-52cdf2822d26"), -1);
			Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane6 = new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("8214ad86-d0f5-458b-9da3-2b9f6541a404"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("761420d1-da05-4bec-9d38-52cdf2822d26"), -1);
			this.customerPanel1 = new global::Erp.UI.Rpt.SalesAnalysis.customerPanel();
			this.custGrpPanel1 = new global::Erp.UI.Rpt.SalesAnalysis.CustGrpPanel();
			this.partPanel1 = new global::Erp.UI.Rpt.SalesAnalysis.partPanel();
			this.prodGrpPanel1 = new global::Erp.UI.Rpt.SalesAnalysis.ProdGrpPanel();
			this.contractCodePanel1 = new global::Erp.UI.Rpt.SalesAnalysis.ContractCodePanel();
			this.serviceCallPanel1 = new global::Erp.UI.Rpt.SalesAnalysis.ServiceCallPanel();
			this.windowDockingArea1 = new Infragistics.Win.UltraWinDock.WindowDockingArea();
			this.dockableWindow6 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow5 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow4 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow3 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow2 = new Infragistics.Win.UltraWinDock.DockableWindow();
			this.dockableWindow1 = new Infragistics.Win.UltraWinDock.DockableWindow();
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
			this.windowDockingArea1.SuspendLayout();
			this.dockableWindow6.SuspendLayout();
			this.dockableWindow5.SuspendLayout();
			this.dockableWindow4.SuspendLayout();
			this.dockableWindow3.SuspendLayout();
			this.dockableWindow2.SuspendLayout();
			this.dockableWindow1.SuspendLayout();
			this.SuspendLayout();
			// 
			// baseDockManager
			// 
			this.baseDockManager.DefaultGroupSettings.TabLocation = Infragistics.Win.UltraWinDock.Location.Bottom;
			this.baseDockManager.DefaultGroupSettings.TabStyle = Infragistics.Win.UltraWinTabs.TabStyle.ListView;
			this.baseDockManager.DefaultPaneSettings.ShowCaption = Infragistics.Win.DefaultableBoolean.False;
			dockableControlPane1.Control = this.customerPanel1;
			dockableControlPane1.Key = "customerPanel";
			dockableControlPane1.OriginalControlBounds = new System.Drawing.Rectangle(234, 126, 544, 296);
			dockableControlPane1.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
			dockableControlPane2.Control = this.custGrpPanel1;
			dockableControlPane2.Key = "customerGroupPanel";
			dockableControlPane2.OriginalControlBounds = new System.Drawing.Rectangle(282, 84, 544, 296);
			dockableControlPane2.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane2, "dockableControlPane2");
			dockableControlPane3.Control = this.partPanel1;
			dockableControlPane3.Key = "partPanel";
			dockableControlPane3.OriginalControlBounds = new System.Drawing.Rectangle(288, 90, 552, 296);
			dockableControlPane3.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane3, "dockableControlPane3");
			dockableControlPane4.Control = this.prodGrpPanel1;
			dockableControlPane4.Key = "productGroupPanel";
			dockableControlPane4.OriginalControlBounds = new System.Drawing.Rectangle(264, 90, 544, 296);
			dockableControlPane4.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane4, "dockableControlPane4");
			dockableControlPane5.Control = this.contractCodePanel1;
			dockableControlPane5.Key = "contractCodePanel";
			dockableControlPane5.OriginalControlBounds = new System.Drawing.Rectangle(228, 90, 552, 296);
			dockableControlPane5.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane5, "dockableControlPane5");
			dockableControlPane6.Control = this.serviceCallPanel1;
			dockableControlPane6.Key = "serviceCallPanel";
			dockableControlPane6.OriginalControlBounds = new System.Drawing.Rectangle(180, 156, 544, 296);
			dockableControlPane6.Size = new System.Drawing.Size(600, 456);
			resources.ApplyResources(dockableControlPane6, "dockableControlPane6");
			dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
			dockAreaPane1.Panes.AddRange(new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
            dockableControlPane1,
            dockableControlPane2,
            dockableControlPane3,
            dockableControlPane4,
            dockableControlPane5,
            dockableControlPane6});
			dockAreaPane1.Size = new System.Drawing.Size(600, 480);
			dockAreaPane1.UnfilledSize = new System.Drawing.Size(100, 100);
			this.baseDockManager.DockAreas.AddRange(new Infragistics.Win.UltraWinDock.DockAreaPane[] {
            dockAreaPane1});
			this.baseDockManager.UseDefaultContextMenus = true;
			// 
			// customerPanel1
			// 
			this.customerPanel1.EpiGuid = "6e936b2f-5800-406a-b456-57058bc403e7";
			this.customerPanel1.Location = new System.Drawing.Point(0, 2);
			this.customerPanel1.Name = "customerPanel1";
			this.customerPanel1.Size = new System.Drawing.Size(600, 454);
			this.customerPanel1.TabDockManager = this.baseDockManager;
			this.customerPanel1.TabIndex = 15;
			// 
			// custGrpPanel1
			// 
			this.custGrpPanel1.EpiGuid = "d743e1de-1181-4c64-91de-4dc7a8074e36";
			this.custGrpPanel1.Location = new System.Drawing.Point(282, 84);
			this.custGrpPanel1.Name = "custGrpPanel1";
			this.custGrpPanel1.Size = new System.Drawing.Size(544, 296);
			this.custGrpPanel1.TabDockManager = this.baseDockManager;
			this.custGrpPanel1.TabIndex = 16;
			// 
			// partPanel1
			// 
			this.partPanel1.EpiGuid = "dce90cb5-ec5a-4d2f-9458-cd9413a586a3";
			this.partPanel1.Location = new System.Drawing.Point(288, 90);
			this.partPanel1.Name = "partPanel1";
			this.partPanel1.Size = new System.Drawing.Size(552, 296);
			this.partPanel1.TabDockManager = this.baseDockManager;
			this.partPanel1.TabIndex = 17;
			// 
			// prodGrpPanel1
			// 
			this.prodGrpPanel1.EpiGuid = "2b50aa0c-73e7-47c8-b630-9cf4c195bfa6";
			this.prodGrpPanel1.Location = new System.Drawing.Point(264, 90);
			this.prodGrpPanel1.Name = "prodGrpPanel1";
			this.prodGrpPanel1.Size = new System.Drawing.Size(544, 296);
			this.prodGrpPanel1.TabDockManager = this.baseDockManager;
			this.prodGrpPanel1.TabIndex = 18;
			// 
			// contractCodePanel1
			// 
			this.contractCodePanel1.EpiGuid = "17c964b1-362f-4bec-aecd-0a9e0e2d3358";
			this.contractCodePanel1.Location = new System.Drawing.Point(228, 90);
			this.contractCodePanel1.Name = "contractCodePanel1";
			this.contractCodePanel1.Size = new System.Drawing.Size(552, 296);
			this.contractCodePanel1.TabDockManager = this.baseDockManager;
			this.contractCodePanel1.TabIndex = 19;
			// 
			// serviceCallPanel1
			// 
			this.serviceCallPanel1.EpiGuid = "10716e5c-4d14-4324-bb76-a95df72e2f50";
			this.serviceCallPanel1.Location = new System.Drawing.Point(0, 2);
			this.serviceCallPanel1.Name = "serviceCallPanel1";
			this.serviceCallPanel1.Size = new System.Drawing.Size(600, 454);
			this.serviceCallPanel1.TabDockManager = this.baseDockManager;
			this.serviceCallPanel1.TabIndex = 20;
			// 
			// windowDockingArea1
			// 
			this.windowDockingArea1.Controls.Add(this.dockableWindow6);
			this.windowDockingArea1.Controls.Add(this.dockableWindow5);
			this.windowDockingArea1.Controls.Add(this.dockableWindow4);
			this.windowDockingArea1.Controls.Add(this.dockableWindow3);
			this.windowDockingArea1.Controls.Add(this.dockableWindow2);
			this.windowDockingArea1.Controls.Add(this.dockableWindow1);
			this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.windowDockingArea1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.windowDockingArea1.Location = new System.Drawing.Point(0, 0);
			this.windowDockingArea1.Name = "windowDockingArea1";
			this.windowDockingArea1.Owner = this.baseDockManager;
			this.windowDockingArea1.Size = new System.Drawing.Size(600, 480);
			this.windowDockingArea1.TabIndex = 51;
			// 
			// dockableWindow6
			// 
			this.dockableWindow6.Controls.Add(this.customerPanel1);
			this.dockableWindow6.Location = new System.Drawing.Point(0, 24);
			this.dockableWindow6.Name = "dockableWindow6";
			this.dockableWindow6.Owner = this.baseDockManager;
			this.dockableWindow6.Size = new System.Drawing.Size(600, 456);
			this.dockableWindow6.TabIndex = 52;
			// 
			// dockableWindow5
			// 
			this.dockableWindow5.Controls.Add(this.custGrpPanel1);
			this.dockableWindow5.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow5.Name = "dockableWindow5";
			this.dockableWindow5.Owner = this.baseDockManager;
			this.dockableWindow5.TabIndex = 53;
			// 
			// dockableWindow4
			// 
			this.dockableWindow4.Controls.Add(this.partPanel1);
			this.dockableWindow4.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow4.Name = "dockableWindow4";
			this.dockableWindow4.Owner = this.baseDockManager;
			this.dockableWindow4.TabIndex = 54;
			// 
			// dockableWindow3
			// 
			this.dockableWindow3.Controls.Add(this.prodGrpPanel1);
			this.dockableWindow3.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow3.Name = "dockableWindow3";
			this.dockableWindow3.Owner = this.baseDockManager;
			this.dockableWindow3.TabIndex = 55;
			// 
			// dockableWindow2
			// 
			this.dockableWindow2.Controls.Add(this.contractCodePanel1);
			this.dockableWindow2.Location = new System.Drawing.Point(-10000, 0);
			this.dockableWindow2.Name = "dockableWindow2";
			this.dockableWindow2.Owner = this.baseDockManager;
			this.dockableWindow2.TabIndex = 56;
			// 
			// dockableWindow1
			// 
			this.dockableWindow1.Controls.Add(this.serviceCallPanel1);
			this.dockableWindow1.Location = new System.Drawing.Point(-10000, 24);
			this.dockableWindow1.Name = "dockableWindow1";
			this.dockableWindow1.Owner = this.baseDockManager;
			this.dockableWindow1.Size = new System.Drawing.Size(600, 456);
			this.dockableWindow1.TabIndex = 57;
			// 
			// FilterPanel
			// 
			this.Controls.Add(this.windowDockingArea1);
			this.Name = "FilterPanel";
			this.Size = new System.Drawing.Size(600, 480);
			this.Controls.SetChildIndex(this.windowDockingArea1, 0);
			((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
			this.windowDockingArea1.ResumeLayout(false);
			this.dockableWindow6.ResumeLayout(false);
			this.dockableWindow5.ResumeLayout(false);
			this.dockableWindow4.ResumeLayout(false);
			this.dockableWindow3.ResumeLayout(false);
			this.dockableWindow2.ResumeLayout(false);
			this.dockableWindow1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

        }
    }
}
