/*
 * A tree view control that shows three kinds of nodes (the system event log filter, the root of
 * the user filters, and single user filters) and gives each kind its own popup menu. The
 * constructor first builds the designer controls, then creates the node set and subscribes to each
 * node kind's context-menu and command-state events. When a node asks for its menu, the matching
 * popup opens at the cursor. When a node reports command states, the matching buttons are enabled
 * or hidden. Button clicks are passed to the events handler of the node kind that owns that menu.
 * Caption setters let the caller replace the menu texts.
 */
using DevExpress.XtraBars;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;
using System.ComponentModel;
using Control = System.Windows.Forms.Control;
using TreeView = Dratara.Presentation.WindowsForms.TreeView.Core.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public class EventTreeView : TreeView, IEventTreeView
    {
        /// <summary>
        /// Created in the constructor with a reference back to this view. It holds the three node
        /// kinds whose events are wired below, and GetTreeNodes hands it to the base tree view.
        /// </summary>
        private readonly EventTreeNodes _treeNodes;

        #region Designer create variables

        private IContainer components;
        private PopupMenu systemEventLogFilterMenu;
        private PopupMenu userEventLogFiltersRootMenu;
        private PopupMenu userEventLogFilterMenu;
        private BarButtonItem bOpenSystemEventLog;
        private BarButtonItem bAddEventLogFilter;
        private BarButtonItem bOpenEventLogFilter;
        private BarButtonItem bEditEventLogFilter;
        private BarButtonItem bDeleteEventLogFilter;
        private BarButtonItem bEditSystemEventLogFilter;

        #endregion

        public EventTreeView()
        {
            // Must run before the node events are wired, so the popup menus and buttons already
            // exist when any handler can fire.
            InitializeComponent();
            // Uses SVG images, which matches UseSVGImages returning true below.
            treeList.SelectImageList = SystemImageService.GetSvgImageCollection();
            _treeNodes = new EventTreeNodes(this);
            _treeNodes.RootUserEventLogFiltersTreeNode.ContextMenuInvoked += RootUserEventLogFiltersTreeNodeContextMenuInvoked;
            _treeNodes.RootUserEventLogFiltersTreeNode.SetCommandStateInvoked += RootUserEventLogFiltersTreeNodeSetCommandStateInvoked;
            _treeNodes.UserEventLogFilterTreeNode.ContextMenuInvoked += UserEventLogFilterTreeNodeContextMenuInvoked;
            _treeNodes.UserEventLogFilterTreeNode.SetCommandStateInvoked += UserEventLogFilterTreeNodeSetCommandStateInvoked;
            _treeNodes.SystemEventLogFilterTreeNode.ContextMenuInvoked += SystemEventLogFilterTreeNodeContextMenuInvoked;
            _treeNodes.SystemEventLogFilterTreeNode.SetCommandStateInvoked += SystemEventLogFilterTreeNodeSetCommandStateInvoked;
        }
        
        #region Menu items handling

        private void BOpenSystemEventLogItemClick(object sender, ItemClickEventArgs e)
        {
            // The null-conditional call means a click does nothing when no handler is attached to
            // the node kind.
            _treeNodes.SystemEventLogFilterTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BAddEventLogFilterItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootUserEventLogFiltersTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BOpenEditLogFilterItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.UserEventLogFilterTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditEventLogFilterItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.UserEventLogFilterTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BEditSystemEventLogFilterItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.SystemEventLogFilterTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteEventLogFilterItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.UserEventLogFilterTreeNode.EventsHandler?.OnDeleteCommand();
        }

        #endregion

        #region Context menu invocation handling

        private void RootUserEventLogFiltersTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Control.MousePosition is the cursor's screen position at the moment the node raises
            // the event, so the menu opens where the user clicked.
            userEventLogFiltersRootMenu.ShowPopup(Control.MousePosition);
        }

        #endregion

        #region Set commands handling
        
        /// <summary>
        /// Only Add has a button in the root menu, so the other known commands are accepted and
        /// ignored. Any code outside these four throws, so a new command code needs a case in all
        /// three state handlers.
        /// </summary>
        private void RootUserEventLogFiltersTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ReadableCommandId.Add:
                    // The reported command state decides both whether the button can be clicked
                    // and whether it is shown at all.
                    bAddEventLogFilter.Enabled = IsEnabled(e.CommandState);
                    bAddEventLogFilter.Visibility = IsVisible(e.CommandState);
                    break;

                case ReadableCommandId.Edit:
                case ReadableCommandId.Delete:
                case ReadableCommandId.View:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        
        private void UserEventLogFilterTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            userEventLogFilterMenu.ShowPopup(Control.MousePosition);
        }

        private void UserEventLogFilterTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case ReadableCommandId.Edit:
                    bEditEventLogFilter.Enabled = IsEnabled(e.CommandState);
                    bEditEventLogFilter.Visibility = IsVisible(e.CommandState);
                    break;

                case ReadableCommandId.Delete:
                    bDeleteEventLogFilter.Enabled = IsEnabled(e.CommandState);
                    bDeleteEventLogFilter.Visibility = IsVisible(e.CommandState);
                    break;

                // View ignores e.CommandState and always enables and shows the Open button of the
                // user filter menu.
                case ReadableCommandId.View:
                    bOpenEventLogFilter.Enabled = true;
                    bOpenEventLogFilter.Visibility = BarItemVisibility.Always;
                    break;

                // The user filter menu has no Add button, so this state is dropped.
                case ReadableCommandId.Add:
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void SystemEventLogFilterTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            systemEventLogFilterMenu.ShowPopup(Control.MousePosition);
        }
        
        private void SystemEventLogFilterTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // These states change no button for the system filter node.
                case ReadableCommandId.Edit:
                case ReadableCommandId.Add:
                case ReadableCommandId.Delete:
                    break;

                // This sets the same Open button as the user filter handler, not the Open button
                // in the system filter menu.
                case ReadableCommandId.View:
                    bOpenEventLogFilter.Enabled = true;
                    bOpenEventLogFilter.Visibility = BarItemVisibility.Always;
                    break;

                default:
                    throw new ApplicationException("Unknown command");
            }
        }
        #endregion
        
        #region ITreeView members

        /// <summary>
        /// The base tree view reads its nodes through this override, so it sees the set built in
        /// the constructor.
        /// </summary>
        protected override TreeNodes GetTreeNodes()
        {
            return _treeNodes;
        }

        protected override bool UseSVGImages()
        {
            return true;
        }

        #endregion

        #region IEventTreeView members

        /// <summary>
        /// This hides the base property. The getter casts the stored handler, so a handler that
        /// does not implement IEventTreeViewEvents throws InvalidCastException here, while null
        /// passes through.
        /// </summary>
        public new IEventTreeViewEvents EventsHandler
        {
            get => (IEventTreeViewEvents) base.EventsHandler;
            set => base.EventsHandler = value;
        }

        public string PopupMenuItemOpenText
        {
            // The chained assignment gives both Open buttons, in the system menu and in the user
            // filter menu, the same caption.
            set => bOpenSystemEventLog.Caption = bOpenEventLogFilter.Caption = value;
        }

        public string PopupMenuItemEditText
        {
            // This sets both Edit buttons, in the user filter menu and in the system filter menu,
            // from one value.
            set => bEditEventLogFilter.Caption = bEditSystemEventLogFilter.Caption = value;
        }

        public string PopupMenuItemDeleteText
        {
            set => bDeleteEventLogFilter.Caption = value;
        }

        public string PopupMenuItemAddNewFilterText
        {
            set => bAddEventLogFilter.Caption = value;
        }

        #endregion
        
        #region Designer generated code

        /// <summary>
        /// Release the resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The three popup menus were created with components as their container, so disposing
            // it releases them along with the other contained components.
            if (disposing && (components != null)) 
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EventTreeView));
            this.systemEventLogFilterMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenSystemEventLog = new DevExpress.XtraBars.BarButtonItem();
            this.bEditSystemEventLogFilter = new DevExpress.XtraBars.BarButtonItem();
            this.userEventLogFiltersRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bAddEventLogFilter = new DevExpress.XtraBars.BarButtonItem();
            this.userEventLogFilterMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenEventLogFilter = new DevExpress.XtraBars.BarButtonItem();
            this.bEditEventLogFilter = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteEventLogFilter = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.systemEventLogFilterMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEventLogFiltersRootMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEventLogFilterMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.Images.SetKeyName(0, "edit_16x16k.png");
            this.imageList.Images.SetKeyName(1, "delete_16x16.png");
            this.imageList.Images.SetKeyName(2, "open_16x16.png");
            this.imageList.Images.SetKeyName(3, "add_16x16.png");
            this.imageList.Images.SetKeyName(4, "assign_16x16.png");
            this.imageList.Images.SetKeyName(5, "remove_assign_16x16.png");
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.Size = new System.Drawing.Size(320, 20);
            // 
            // systemEventLogFilterMenu
            // 
            this.systemEventLogFilterMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenSystemEventLog),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditSystemEventLogFilter)});
            this.systemEventLogFilterMenu.Manager = this.barManager;
            this.systemEventLogFilterMenu.Name = "systemEventLogFilterMenu";
            // 
            // bOpenSystemEventLog
            // 
            this.bOpenSystemEventLog.Caption = "Open";
            this.bOpenSystemEventLog.Id = 2;
            this.bOpenSystemEventLog.ImageOptions.ImageIndex = 2;
            this.bOpenSystemEventLog.Name = "bOpenSystemEventLog";
            this.bOpenSystemEventLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenSystemEventLogItemClick);
            // 
            // bEditSystemEventLogFilter
            // 
            this.bEditSystemEventLogFilter.Caption = "Edit";
            this.bEditSystemEventLogFilter.Id = 2;
            this.bEditSystemEventLogFilter.ImageOptions.ImageIndex = 0;
            this.bEditSystemEventLogFilter.Name = "bEditSystemEventLogFilter";
            this.bEditSystemEventLogFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditSystemEventLogFilterItemClick);
            // 
            // userEventLogFiltersRootMenu
            // 
            this.userEventLogFiltersRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bAddEventLogFilter, true)});
            this.userEventLogFiltersRootMenu.Manager = this.barManager;
            this.userEventLogFiltersRootMenu.Name = "userEventLogFiltersRootMenu";
            // 
            // bAddEventLogFilter
            // 
            this.bAddEventLogFilter.Caption = "Add new Filter";
            this.bAddEventLogFilter.Id = 4;
            this.bAddEventLogFilter.ImageOptions.ImageIndex = 3;
            this.bAddEventLogFilter.Name = "bAddEventLogFilter";
            this.bAddEventLogFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddEventLogFilterItemClick);
            // 
            // userEventLogFilterMenu
            // 
            this.userEventLogFilterMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenEventLogFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditEventLogFilter, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteEventLogFilter)});
            this.userEventLogFilterMenu.Manager = this.barManager;
            this.userEventLogFilterMenu.Name = "userEventLogFilterMenu";
            // 
            // bOpenEventLogFilter
            // 
            this.bOpenEventLogFilter.Caption = "Open";
            this.bOpenEventLogFilter.Id = 5;
            this.bOpenEventLogFilter.ImageOptions.ImageIndex = 2;
            this.bOpenEventLogFilter.Name = "bOpenEventLogFilter";
            this.bOpenEventLogFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenEditLogFilterItemClick);
            // 
            // bEditEventLogFilter
            // 
            this.bEditEventLogFilter.Caption = "Edit";
            this.bEditEventLogFilter.Id = 6;
            this.bEditEventLogFilter.ImageOptions.ImageIndex = 0;
            this.bEditEventLogFilter.Name = "bEditEventLogFilter";
            this.bEditEventLogFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditEventLogFilterItemClick);
            // 
            // bDeleteEventLogFilter
            // 
            this.bDeleteEventLogFilter.Caption = "Delete";
            this.bDeleteEventLogFilter.Id = 7;
            this.bDeleteEventLogFilter.ImageOptions.ImageIndex = 1;
            this.bDeleteEventLogFilter.Name = "bDeleteEventLogFilter";
            this.bDeleteEventLogFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteEventLogFilterItemClick);
            // 
            // EventTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "EventTreeView";
            this.Size = new System.Drawing.Size(320, 800);
            ((System.ComponentModel.ISupportInitialize)(this.systemEventLogFilterMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEventLogFiltersRootMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.userEventLogFilterMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
