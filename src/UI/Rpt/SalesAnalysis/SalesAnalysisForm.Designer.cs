namespace Erp.UI.Rpt.SalesAnalysis {
    using Ice.Lib.Framework;
    using Ice.UI.FormFunctions;
    using Ice.Lib.ExtendedProps;
    using System;
    using Ice;
    using Ice.Contracts;
    using Ice.Lib.Searches;
    using Ice.Lib.Customization;
    using Ice.Lib.ExtendedProps.Decorator;
    using Ice.Lib.DynamicQuery;
    using Ice.Lib.Report;
    using Ice.Lib.FileMaint;  
    using Epicor.ServiceModel.Channels;
    
    
    public partial class SalesAnalysisForm : Ice.Lib.Framework.EpiBaseForm {
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar baseStatusBar;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsManager baseToolbarsManager;
        private Infragistics.Win.UltraWinDock.UltraDockManager baseDockManager;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinDock.WindowDockingArea windowDockingArea1;
        private Infragistics.Win.UltraWinDock.DockableWindow dockableWindow3;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAnalysisForm_Toolbars_Dock_Area_Left;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAnalysisForm_Toolbars_Dock_Area_Right;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAnalysisForm_Toolbars_Dock_Area_Top;
        private Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _SalesAnalysisForm_Toolbars_Dock_Area_Bottom;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAnalysisFormUnpinnedTabAreaLeft;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAnalysisFormUnpinnedTabAreaRight;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAnalysisFormUnpinnedTabAreaTop;
        private Infragistics.Win.UltraWinDock.UnpinnedTabArea _SalesAnalysisFormUnpinnedTabAreaBottom;
        private Infragistics.Win.UltraWinDock.AutoHideControl _SalesAnalysisFormAutoHideControl;

        /// <summary>
        /// Tool keys set here ("PrintTool", "PrintPreviewTool", "GenerateTool" and others) are the
        /// strings OnClickMiscTool switches on, so renaming a key stops its action from running.
        /// The "sbpStatus" panel key is looked up by name in the constructor to give the
        /// transaction its status panel.
        /// </summary>
        private void InitializeComponent() {
            this.components =  new System.ComponentModel.Container();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel11 =  new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SalesAnalysisForm));
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel12 =  new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel13 =  new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel14 =  new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("MainMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool3 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool4 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool5 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool6 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool7 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool21 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool8 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar2 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Standard Tools");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar3 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Navigation Toolbar");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool9 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FileMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool10 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("EditMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool11 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("HelpMenu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("NewTool");
            Infragistics.Win.Appearance appearance1 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveTool");
            Infragistics.Win.Appearance appearance3 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool21 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("DeleteTool");
            Infragistics.Win.Appearance appearance5 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool22 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("ExitTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool23 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("CutTool");
            Infragistics.Win.Appearance appearance7 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool24 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("CopyTool");
            Infragistics.Win.Appearance appearance9 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool25 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PasteTool");
            Infragistics.Win.Appearance appearance11 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool26 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("AboutTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool27 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintTool");
            Infragistics.Win.Appearance appearance13 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool28 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PrintPreviewTool");
            Infragistics.Win.Appearance appearance15 =  new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool12 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ToolsMenu");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool1 =  new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool29 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool30 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool31 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool32 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool33 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool34 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("SaveCustomTool");
            Infragistics.Win.UltraWinToolbars.StateButtonTool stateButtonTool2 =  new Infragistics.Win.UltraWinToolbars.StateButtonTool("CustomizeTool", "");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool35 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("logoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool36 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("TransUIUtilTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool37 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("RefreshTranslationTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool38 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("OptionsTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool39 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("PrimarySearchTool");
            Infragistics.Win.Appearance appearance17 =  new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool40 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("ResetLayoutsTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool26 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("NewMenuTool");
            Infragistics.Win.UltraWinToolbars.ControlContainerTool controlContainerTool1 =  new Infragistics.Win.UltraWinToolbars.ControlContainerTool("NavigationTool");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool13 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ViewMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool14 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("FavoritesMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool27 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("ActionsMenu");
            Infragistics.Win.UltraWinToolbars.PopupMenuTool popupMenuTool23 =  new Infragistics.Win.UltraWinToolbars.PopupMenuTool("SaveMenuTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool41 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("UndoTool");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool42 =  new Infragistics.Win.UltraWinToolbars.ButtonTool("GenerateTool");
            Infragistics.Win.UltraWinDock.DockAreaPane dockAreaPane1 =  new Infragistics.Win.UltraWinDock.DockAreaPane(Infragistics.Win.UltraWinDock.DockedLocation.DockedTop, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"));
            Infragistics.Win.UltraWinDock.DockableControlPane dockableControlPane1 =  new Infragistics.Win.UltraWinDock.DockableControlPane(new System.Guid("a662f961-2922-4afd-996c-7688cf68a06f"), new System.Guid("00000000-0000-0000-0000-000000000000"), -1, new System.Guid("811f1476-c9d0-4968-9de4-c7b829f3617b"), -1);
            this.mainPanel1 =  new Erp.UI.Rpt.SalesAnalysis.MainPanel();
            this.baseStatusBar =  new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.baseToolbarsManager =  new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left =  new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right =  new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top =  new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom =  new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.baseDockManager =  new Infragistics.Win.UltraWinDock.UltraDockManager(this.components);
            this._SalesAnalysisFormUnpinnedTabAreaLeft =  new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAnalysisFormUnpinnedTabAreaRight =  new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAnalysisFormUnpinnedTabAreaTop =  new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAnalysisFormUnpinnedTabAreaBottom =  new Infragistics.Win.UltraWinDock.UnpinnedTabArea();
            this._SalesAnalysisFormAutoHideControl =  new Infragistics.Win.UltraWinDock.AutoHideControl();
            this.windowDockingArea1 =  new Infragistics.Win.UltraWinDock.WindowDockingArea();
            this.dockableWindow3 =  new Infragistics.Win.UltraWinDock.DockableWindow();
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).BeginInit();
            this.windowDockingArea1.SuspendLayout();
            this.dockableWindow3.SuspendLayout();
            this.SuspendLayout();
            this.mainPanel1.AutoScroll = true;
            this.mainPanel1.EpiGuid = "1dff11bc-3024-4d17-acfc-b7af287e274b";
            this.mainPanel1.EpiSelectedSheet = null;
            this.mainPanel1.Location =  new System.Drawing.Point(0, 18);
            this.mainPanel1.Name = "mainPanel1";
            this.mainPanel1.Size =  new System.Drawing.Size(584, 483);
            this.mainPanel1.TabIndex = 41;
            // 
            // baseStatusBar
            // 
            this.baseStatusBar.Location =  new System.Drawing.Point(0, 653);
            this.baseStatusBar.Name = "baseStatusBar";
            ultraStatusPanel11.Key = "sbpStatus";
            ultraStatusPanel11.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            resources.ApplyResources(ultraStatusPanel11, "ultraStatusPanel1");
            ultraStatusPanel12.Key = "sbpCompany";
            ultraStatusPanel12.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            resources.ApplyResources(ultraStatusPanel12, "ultraStatusPanel2");
            ultraStatusPanel13.Key = "sbpDate";
            ultraStatusPanel13.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel13.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
            resources.ApplyResources(ultraStatusPanel13, "ultraStatusPanel3");
            ultraStatusPanel14.Key = "sbpTime";
            ultraStatusPanel14.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel14.Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Time;
            resources.ApplyResources(ultraStatusPanel14, "ultraStatusPanel4");
            this.baseStatusBar.Panels.AddRange( new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
                        ultraStatusPanel11,
                        ultraStatusPanel12,
                        ultraStatusPanel13,
                        ultraStatusPanel14});
            this.baseStatusBar.Size =  new System.Drawing.Size(584, 20);
            this.baseStatusBar.TabIndex = 0;
            // 
            // baseToolbarsManager
            // 
            this.baseToolbarsManager.DesignerFlags = 1;
            this.baseToolbarsManager.DockWithinContainer = this;
            this.baseToolbarsManager.DockWithinContainerBaseType = typeof(Ice.Lib.Framework.EpiBaseForm);
            this.baseToolbarsManager.ShowFullMenusDelay = 500;
            ultraToolbar1.DockedColumn = 0;
            ultraToolbar1.DockedRow = 0;
            ultraToolbar1.NonInheritedTools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        popupMenuTool3,
                        popupMenuTool4,
                        popupMenuTool5,
                        popupMenuTool6,
                        popupMenuTool7,
                        popupMenuTool21,
                        popupMenuTool8});
            ultraToolbar1.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar1, "ultraToolbar1");
            ultraToolbar2.DockedColumn = 0;
            ultraToolbar2.DockedRow = 1;
            ultraToolbar2.FloatingSize =  new System.Drawing.Size(210, 22);
            buttonTool3.InstanceProps.IsFirstInGroup = true;
            buttonTool6.InstanceProps.IsFirstInGroup = true;
            ultraToolbar2.NonInheritedTools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        buttonTool1,
                        buttonTool2,
                        buttonTool3,
                        buttonTool4,
                        buttonTool5,
                        buttonTool6,
                        buttonTool7,
                        buttonTool8});
            ultraToolbar2.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar2, "ultraToolbar2");
            ultraToolbar3.DockedColumn = 1;
            ultraToolbar3.DockedRow = 1;
            ultraToolbar3.Settings.AllowCustomize = Infragistics.Win.DefaultableBoolean.False;
            resources.ApplyResources(ultraToolbar3, "ultraToolbar3");
            this.baseToolbarsManager.Toolbars.AddRange( new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
                        ultraToolbar1,
                        ultraToolbar2,
                        ultraToolbar3});
            popupMenuTool9.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool9.SharedPropsInternal, "popupMenuTool8.SharedPropsInternal");
            popupMenuTool9.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        buttonTool9,
                        buttonTool10,
                        buttonTool11,
                        buttonTool12,
                        buttonTool13,
                        buttonTool14});
            popupMenuTool9.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool10.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool10.SharedPropsInternal, "popupMenuTool9.SharedPropsInternal");
            buttonTool15.InstanceProps.IsFirstInGroup = true;
            popupMenuTool10.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        buttonTool15,
                        buttonTool16,
                        buttonTool17});
            popupMenuTool10.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool11.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool11.SharedPropsInternal, "popupMenuTool10.SharedPropsInternal");
            popupMenuTool11.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        buttonTool18});
            popupMenuTool11.ForceApplyResources = "SharedPropsInternal";
            appearance1.Image =  ((object)(0));
            buttonTool19.SharedPropsInternal.AppearancesLarge.Appearance = appearance1;
            appearance2.Image =  ((object)(0));
            buttonTool19.SharedPropsInternal.AppearancesSmall.Appearance = appearance2;
            resources.ApplyResources(buttonTool19.SharedPropsInternal, "buttonTool19.SharedPropsInternal");
            buttonTool19.ForceApplyResources = "SharedPropsInternal";
            appearance3.Image =  ((object)(2));
            buttonTool20.SharedPropsInternal.AppearancesLarge.Appearance = appearance3;
            appearance4.Image =  ((object)(2));
            buttonTool20.SharedPropsInternal.AppearancesSmall.Appearance = appearance4;
            resources.ApplyResources(buttonTool20.SharedPropsInternal, "buttonTool20.SharedPropsInternal");
            buttonTool20.ForceApplyResources = "SharedPropsInternal";
            appearance5.Image =  ((object)(3));
            buttonTool21.SharedPropsInternal.AppearancesLarge.Appearance = appearance5;
            appearance6.Image =  ((object)(3));
            buttonTool21.SharedPropsInternal.AppearancesSmall.Appearance = appearance6;
            resources.ApplyResources(buttonTool21.SharedPropsInternal, "buttonTool21.SharedPropsInternal");
            buttonTool21.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlDel;
            buttonTool21.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool22.SharedPropsInternal, "buttonTool22.SharedPropsInternal");
            buttonTool22.ForceApplyResources = "SharedPropsInternal";
            appearance7.Image =  ((object)(4));
            buttonTool23.SharedPropsInternal.AppearancesLarge.Appearance = appearance7;
            appearance8.Image =  ((object)(4));
            buttonTool23.SharedPropsInternal.AppearancesSmall.Appearance = appearance8;
            resources.ApplyResources(buttonTool23.SharedPropsInternal, "buttonTool23.SharedPropsInternal");
            buttonTool23.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlX;
            buttonTool23.ForceApplyResources = "SharedPropsInternal";
            appearance9.Image =  ((object)(5));
            buttonTool24.SharedPropsInternal.AppearancesLarge.Appearance = appearance9;
            appearance10.Image =  ((object)(5));
            buttonTool24.SharedPropsInternal.AppearancesSmall.Appearance = appearance10;
            resources.ApplyResources(buttonTool24.SharedPropsInternal, "buttonTool24.SharedPropsInternal");
            buttonTool24.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlC;
            buttonTool24.ForceApplyResources = "SharedPropsInternal";
            appearance11.Image =  ((object)(6));
            buttonTool25.SharedPropsInternal.AppearancesLarge.Appearance = appearance11;
            appearance12.Image =  ((object)(6));
            buttonTool25.SharedPropsInternal.AppearancesSmall.Appearance = appearance12;
            resources.ApplyResources(buttonTool25.SharedPropsInternal, "buttonTool25.SharedPropsInternal");
            buttonTool25.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlV;
            buttonTool25.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool26.SharedPropsInternal, "buttonTool26.SharedPropsInternal");
            buttonTool26.ForceApplyResources = "SharedPropsInternal";
            appearance13.Image =  ((object)(8));
            buttonTool27.SharedPropsInternal.AppearancesLarge.Appearance = appearance13;
            appearance14.Image =  ((object)(8));
            buttonTool27.SharedPropsInternal.AppearancesSmall.Appearance = appearance14;
            resources.ApplyResources(buttonTool27.SharedPropsInternal, "buttonTool27.SharedPropsInternal");
            buttonTool27.ForceApplyResources = "SharedPropsInternal";
            appearance15.Image =  ((object)(7));
            buttonTool28.SharedPropsInternal.AppearancesLarge.Appearance = appearance15;
            appearance16.Image =  ((object)(7));
            buttonTool28.SharedPropsInternal.AppearancesSmall.Appearance = appearance16;
            resources.ApplyResources(buttonTool28.SharedPropsInternal, "buttonTool28.SharedPropsInternal");
            buttonTool28.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlShiftP;
            buttonTool28.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool12.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool12.SharedPropsInternal, "popupMenuTool11.SharedPropsInternal");
            stateButtonTool1.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Both;
            popupMenuTool12.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        stateButtonTool1,
                        buttonTool29,
                        buttonTool30,
                        buttonTool31,
                        buttonTool32,
                        buttonTool33});
            popupMenuTool12.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool34.SharedPropsInternal, "buttonTool34.SharedPropsInternal");
            buttonTool34.ForceApplyResources = "SharedPropsInternal";
            stateButtonTool2.MenuDisplayStyle = Infragistics.Win.UltraWinToolbars.StateButtonMenuDisplayStyle.Both;
            resources.ApplyResources(stateButtonTool2.SharedPropsInternal, "stateButtonTool2.SharedPropsInternal");
            stateButtonTool2.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool35.SharedPropsInternal, "buttonTool35.SharedPropsInternal");
            buttonTool35.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool36.SharedPropsInternal, "buttonTool36.SharedPropsInternal");
            buttonTool36.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool37.SharedPropsInternal, "buttonTool37.SharedPropsInternal");
            buttonTool37.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool38.SharedPropsInternal, "buttonTool38.SharedPropsInternal");
            buttonTool38.ForceApplyResources = "SharedPropsInternal";
            appearance17.Image =  ((object)(resources.GetObject("appearance17.Image")));
            buttonTool39.SharedPropsInternal.AppearancesSmall.Appearance = appearance17;
            buttonTool39.SharedPropsInternal.DisplayStyle = Infragistics.Win.UltraWinToolbars.ToolDisplayStyle.ImageOnlyOnToolbars;
            resources.ApplyResources(buttonTool40.SharedPropsInternal, "buttonTool40.SharedPropsInternal");
            buttonTool40.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool26.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Auto;
            resources.ApplyResources(controlContainerTool1.SharedPropsInternal, "controlContainerTool1.SharedPropsInternal");
            controlContainerTool1.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool13.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool13.SharedPropsInternal, "popupMenuTool13.SharedPropsInternal");
            popupMenuTool13.SharedPropsInternal.Visible = false;
            popupMenuTool13.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool14.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool14.SharedPropsInternal, "popupMenuTool14.SharedPropsInternal");
            popupMenuTool14.SharedPropsInternal.Visible = false;
            popupMenuTool14.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool27.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.SeparateDropDownButton;
            resources.ApplyResources(popupMenuTool27.SharedPropsInternal, "popupMenuTool15.SharedPropsInternal");
            popupMenuTool27.ForceApplyResources = "SharedPropsInternal";
            popupMenuTool23.DropDownArrowStyle = Infragistics.Win.UltraWinToolbars.DropDownArrowStyle.Auto;
            popupMenuTool23.SharedPropsInternal.Visible = false;
            resources.ApplyResources(buttonTool41.SharedPropsInternal, "buttonTool41.SharedPropsInternal");
            buttonTool41.SharedPropsInternal.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
            buttonTool41.ForceApplyResources = "SharedPropsInternal";
            resources.ApplyResources(buttonTool42.SharedPropsInternal, "buttonTool42.SharedPropsInternal");
            buttonTool42.ForceApplyResources = "SharedPropsInternal";
            this.baseToolbarsManager.Tools.AddRange( new Infragistics.Win.UltraWinToolbars.ToolBase[] {
                        popupMenuTool9,
                        popupMenuTool10,
                        popupMenuTool11,
                        buttonTool19,
                        buttonTool20,
                        buttonTool21,
                        buttonTool22,
                        buttonTool23,
                        buttonTool24,
                        buttonTool25,
                        buttonTool26,
                        buttonTool27,
                        buttonTool28,
                        popupMenuTool12,
                        buttonTool34,
                        stateButtonTool2,
                        buttonTool35,
                        buttonTool36,
                        buttonTool37,
                        buttonTool38,
                        buttonTool39,
                        buttonTool40,
                        popupMenuTool26,
                        controlContainerTool1,
                        popupMenuTool13,
                        popupMenuTool14,
                        popupMenuTool27,
                        popupMenuTool23,
                        buttonTool41,
                        buttonTool42});
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.Location =  new System.Drawing.Point(0, 48);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.Name = "_SalesAnalysisForm_Toolbars_Dock_Area_Left";
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.Size =  new System.Drawing.Size(0, 605);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Left.ToolbarsManager = this.baseToolbarsManager;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.Location =  new System.Drawing.Point(584, 48);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.Name = "_SalesAnalysisForm_Toolbars_Dock_Area_Right";
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.Size =  new System.Drawing.Size(0, 605);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Right.ToolbarsManager = this.baseToolbarsManager;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.Location =  new System.Drawing.Point(0, 0);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.Name = "_SalesAnalysisForm_Toolbars_Dock_Area_Top";
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.Size =  new System.Drawing.Size(584, 48);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Top.ToolbarsManager = this.baseToolbarsManager;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.SystemColors.Control;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.ForeColor = System.Drawing.SystemColors.ControlText;
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.Location =  new System.Drawing.Point(0, 653);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.Name = "_SalesAnalysisForm_Toolbars_Dock_Area_Bottom";
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.Size =  new System.Drawing.Size(584, 0);
            this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.baseToolbarsManager;
            dockAreaPane1.ChildPaneStyle = Infragistics.Win.UltraWinDock.ChildPaneStyle.TabGroup;
            dockableControlPane1.Control = this.mainPanel1;
            dockableControlPane1.OriginalControlBounds =  new System.Drawing.Rectangle(360, 136, 624, 328);
            dockableControlPane1.Size =  new System.Drawing.Size(584, 501);
            resources.ApplyResources(dockableControlPane1, "dockableControlPane1");
            dockAreaPane1.Panes.AddRange( new Infragistics.Win.UltraWinDock.DockablePaneBase[] {
                        dockableControlPane1});
            dockAreaPane1.Size =  new System.Drawing.Size(584, 501);
            this.baseDockManager.DockAreas.AddRange( new Infragistics.Win.UltraWinDock.DockAreaPane[] {
                        dockAreaPane1});
            this.baseDockManager.HostControl = this;
            this.baseDockManager.ShowCloseButton = false;
            this._SalesAnalysisFormUnpinnedTabAreaLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this._SalesAnalysisFormUnpinnedTabAreaLeft.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this._SalesAnalysisFormUnpinnedTabAreaLeft.Location =  new System.Drawing.Point(0, 48);
            this._SalesAnalysisFormUnpinnedTabAreaLeft.Name = "_SalesAnalysisFormUnpinnedTabAreaLeft";
            this._SalesAnalysisFormUnpinnedTabAreaLeft.Owner = this.baseDockManager;
            this._SalesAnalysisFormUnpinnedTabAreaLeft.Size =  new System.Drawing.Size(0, 605);
            this._SalesAnalysisFormUnpinnedTabAreaLeft.TabIndex = 6;
            this._SalesAnalysisFormUnpinnedTabAreaRight.Dock = System.Windows.Forms.DockStyle.Right;
            this._SalesAnalysisFormUnpinnedTabAreaRight.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this._SalesAnalysisFormUnpinnedTabAreaRight.Location =  new System.Drawing.Point(584, 48);
            this._SalesAnalysisFormUnpinnedTabAreaRight.Name = "_SalesAnalysisFormUnpinnedTabAreaRight";
            this._SalesAnalysisFormUnpinnedTabAreaRight.Owner = this.baseDockManager;
            this._SalesAnalysisFormUnpinnedTabAreaRight.Size =  new System.Drawing.Size(0, 605);
            this._SalesAnalysisFormUnpinnedTabAreaRight.TabIndex = 7;
            this._SalesAnalysisFormUnpinnedTabAreaTop.Dock = System.Windows.Forms.DockStyle.Top;
            this._SalesAnalysisFormUnpinnedTabAreaTop.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this._SalesAnalysisFormUnpinnedTabAreaTop.Location =  new System.Drawing.Point(0, 48);
            this._SalesAnalysisFormUnpinnedTabAreaTop.Name = "_SalesAnalysisFormUnpinnedTabAreaTop";
            this._SalesAnalysisFormUnpinnedTabAreaTop.Owner = this.baseDockManager;
            this._SalesAnalysisFormUnpinnedTabAreaTop.Size =  new System.Drawing.Size(584, 0);
            this._SalesAnalysisFormUnpinnedTabAreaTop.TabIndex = 8;
            this._SalesAnalysisFormUnpinnedTabAreaBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this._SalesAnalysisFormUnpinnedTabAreaBottom.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this._SalesAnalysisFormUnpinnedTabAreaBottom.Location =  new System.Drawing.Point(0, 653);
            this._SalesAnalysisFormUnpinnedTabAreaBottom.Name = "_SalesAnalysisFormUnpinnedTabAreaBottom";
            this._SalesAnalysisFormUnpinnedTabAreaBottom.Owner = this.baseDockManager;
            this._SalesAnalysisFormUnpinnedTabAreaBottom.Size =  new System.Drawing.Size(584, 0);
            this._SalesAnalysisFormUnpinnedTabAreaBottom.TabIndex = 9;
            this._SalesAnalysisFormAutoHideControl.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this._SalesAnalysisFormAutoHideControl.Location =  new System.Drawing.Point(0, 0);
            this._SalesAnalysisFormAutoHideControl.Name = "_SalesAnalysisFormAutoHideControl";
            this._SalesAnalysisFormAutoHideControl.Owner = this.baseDockManager;
            this._SalesAnalysisFormAutoHideControl.TabIndex = 10;
            this.windowDockingArea1.Controls.Add(this.dockableWindow3);
            this.windowDockingArea1.Dock = System.Windows.Forms.DockStyle.Top;
            this.windowDockingArea1.Font =  new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular);
            this.windowDockingArea1.Location =  new System.Drawing.Point(0, 48);
            this.windowDockingArea1.Name = "windowDockingArea1";
            this.windowDockingArea1.Owner = this.baseDockManager;
            this.windowDockingArea1.Size =  new System.Drawing.Size(584, 506);
            this.windowDockingArea1.TabIndex = 31;
            this.dockableWindow3.Controls.Add(this.mainPanel1);
            this.dockableWindow3.Location =  new System.Drawing.Point(0, 0);
            this.dockableWindow3.Name = "dockableWindow3";
            this.dockableWindow3.Owner = this.baseDockManager;
            this.dockableWindow3.Size =  new System.Drawing.Size(584, 501);
            this.dockableWindow3.TabIndex = 36;
            this.ClientSize =  new System.Drawing.Size(584, 673);
            this.Controls.Add(this._SalesAnalysisFormAutoHideControl);
            this.Controls.Add(this.windowDockingArea1);
            this.Controls.Add(this._SalesAnalysisFormUnpinnedTabAreaTop);
            this.Controls.Add(this._SalesAnalysisFormUnpinnedTabAreaBottom);
            this.Controls.Add(this._SalesAnalysisFormUnpinnedTabAreaLeft);
            this.Controls.Add(this._SalesAnalysisFormUnpinnedTabAreaRight);
            this.Controls.Add(this._SalesAnalysisForm_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._SalesAnalysisForm_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._SalesAnalysisForm_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._SalesAnalysisForm_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.baseStatusBar);
            this.EpiGuid = "2dcd1674-5e34-4d98-b493-c75747027376";
            this.Name = "SalesAnalysisForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            resources.ApplyResources(this, "$this");
            this.Load +=  new System.EventHandler(this.SalesAnalysisForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.baseStatusBar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseToolbarsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.baseDockManager)).EndInit();
            this.windowDockingArea1.ResumeLayout(false);
            this.dockableWindow3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
