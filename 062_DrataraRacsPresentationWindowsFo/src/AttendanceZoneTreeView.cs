/*
 * Shows attendance zones in a DevExpress tree list and connects three kinds of node (the root
 * zones node, zone nodes and access point nodes) to the three popup menus built in
 * InitializeComponent. Each node kind raises ContextMenuInvoked, answered by showing its menu at
 * the mouse, and SetCommandStateInvoked, answered by enabling and showing or hiding the matching
 * buttons. A button click goes back through that node's EventsHandler, cast to the interface
 * carrying the command. Caption setters let the owner of the view set menu texts, and
 * FocusAndExpandNodeOfSpecificType moves focus to a node chosen by view type.
 */
using DevExpress.XtraTreeList.Nodes;
using System;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class AttendanceZoneTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, 
        Dratara.Racs.Application.Views.TreeView.IAttendanceZoneTreeView
    {
        /// <summary>
        /// Node set assigned by CreateTreeNodes in the constructor; the constructor subscribes to
        /// its three nodes' events, and GetTreeNodes hands it to the base tree view.
        /// </summary>
        protected Dratara.Racs.Application.Views.TreeView.AttendanceZoneTreeNodes TreeNodes;

        public AttendanceZoneTreeView()
        {
            // Must run first, because the menus, buttons and treeList used below are created
            // inside it.
            InitializeComponent();
            // Node images come from the system SVG collection, matching UseSVGImages returning
            // true.
            treeList.SelectImageList = base.SystemImageService.GetSvgImageCollection();
            this.btnAttendanceMonitoring.ImageOptions.SvgImage =
                base.SystemImageService.GetSvgSystemImage("attendance_zone_monitor");
            // Has to run before the subscriptions below, which read TreeNodes; an override that
            // leaves TreeNodes null makes the next line throw NullReferenceException.
            this.CreateTreeNodes();
            // Each node kind gets one context menu handler and one command state handler, one pair
            // per popup menu.
            this.TreeNodes.RootAttendanceZonesTreeNode.ContextMenuInvoked +=
                new System.EventHandler(this.RootAttendanceZonesTreeNodeContextMenuInvoked);
            this.TreeNodes.RootAttendanceZonesTreeNode.SetCommandStateInvoked += new System.EventHandler<Dratara.Application.
                Views.TreeView.Core.TreeNode.SetCommandStateEventArgs>(
                this.RootAttendanceZonesTreeNodeSetCommandStateInvoked);
            this.TreeNodes.AttendanceZoneTreeNode.ContextMenuInvoked +=
                new System.EventHandler(this.AttendanceZoneTreeNodeContextMenuInvoked);
            this.TreeNodes.AttendanceZoneTreeNode.SetCommandStateInvoked += new System.EventHandler<Dratara.Application.
                Views.TreeView.Core.TreeNode.SetCommandStateEventArgs>(
                this.AttendanceZoneTreeNodeSetCommandStateInvoked);
            this.TreeNodes.AttendanceZoneAccessPointTreeNode.ContextMenuInvoked +=
                new System.EventHandler(this.AttendanceZoneAccessPointTreeNodeContextMenuInvoked);
            this.TreeNodes.AttendanceZoneAccessPointTreeNode.SetCommandStateInvoked += new System.EventHandler<Dratara.
                Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs>(
                this.AttendanceZoneAccessPointTreeNodeSetCommandStateInvoked);
        }

        /// <summary>
        /// Virtual so a derived view can supply its own node set; passing this gives the nodes a
        /// reference back to the view.
        /// </summary>
        protected virtual void CreateTreeNodes()
        {
            this.TreeNodes = new AttendanceZoneTreeNodes(this);
        }

        /// <summary>
        /// The cast reaches OnOpenDocumentCommand through IBaseTreeNodeViewEvents; the
        /// null-conditional call skips the command when no handler is attached, while a handler
        /// lacking the interface throws InvalidCastException.
        /// </summary>
        private void BOpenAttendanceZoneItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents)
                this.TreeNodes.AttendanceZoneTreeNode.EventsHandler)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Edit and delete go through ITreeNodeViewEvents rather than the interface used for open.
        /// </summary>
        private void BEditAttendanceZoneItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)this.TreeNodes.AttendanceZoneTreeNode.EventsHandler)?.OnEditCommand();
        }

        private void BDeleteAttendanceZoneItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((ITreeNodeViewEvents)this.TreeNodes.AttendanceZoneTreeNode.EventsHandler)?.OnDeleteCommand();
        }

        private void BAttendanceZoneAssignEntryPointItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // No cast is needed here because the declared type of the zone node's EventsHandler
            // already carries the assign commands.
            this.TreeNodes.AttendanceZoneTreeNode.EventsHandler?.OnAssignEntryAccessPointCommand();
        }

        private void BAttendanceZoneAssignExitPointItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.TreeNodes.AttendanceZoneTreeNode.EventsHandler?.OnAssignExitAccessPointCommand();
        }

        /// <summary>
        /// Acts on the access point node's handler, not the zone node's, although its caption is
        /// shared with the zone Open button.
        /// </summary>
        private void BAttendanceZoneAccessPointOpenItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents)
                this.TreeNodes.AttendanceZoneAccessPointTreeNode.EventsHandler)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Removing an assignment goes through ITreeNodeAssignViewEvents on the access point node.
        /// </summary>
        private void BAttendanceZoneAccessPointRemoveAssignItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((Dratara.Application.Views.TreeView.Core.TreeNode.ITreeNodeAssignViewEvents)
                this.TreeNodes.AttendanceZoneAccessPointTreeNode.EventsHandler)?.OnRemoveAssignCommand();
        }

        private void BtnAttendanceMonitoringItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Called directly on the zone node's handler, like the assign commands.
            this.TreeNodes.AttendanceZoneTreeNode.EventsHandler?.OnShowAttendanceMonitoringCommand();
        }

        private void BRootOpenAttendanceZoneItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((Dratara.Application.Views.TreeView.Core.TreeNode.IBaseTreeNodeViewEvents)
                this.TreeNodes.RootAttendanceZonesTreeNode.EventsHandler)?.OnOpenDocumentCommand();
        }

        /// <summary>
        /// Adding a zone is reached only through IRootTreeNodeViewEvents on the root node.
        /// </summary>
        private void BRootAddAttendanceZoneItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ((Dratara.Application.Views.TreeView.Core.TreeNode.IRootTreeNodeViewEvents)
                this.TreeNodes.RootAttendanceZonesTreeNode.EventsHandler)?.OnAddCommand();
        }

        /// <summary>
        /// Maps a command code to a root menu button: only Add and Open change buttons, Edit and
        /// Delete are accepted and ignored, and any other code throws, so a new command the root
        /// node reports needs its own case here. Enabled comes from IsEnabled and Visibility from
        /// IsVisible, so a button can be visible yet disabled.
        /// </summary>
        private void RootAttendanceZonesTreeNodeSetCommandStateInvoked(object sender,
            Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Dratara.Application.Commands.StandardViewCommands.AddDocument: 
                    this.bRootAddAttendanceZone.Enabled = base.IsEnabled(e.CommandState);
                    this.bRootAddAttendanceZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Application.Commands.StandardViewCommands.EditDocument:
                case Dratara.Application.Commands.StandardViewCommands.DeleteDocument:
                    break;
                case Dratara.Application.Commands.StandardViewCommands.OpenDocument:
                    this.bRootOpenAttendanceZone.Enabled = base.IsEnabled(e.CommandState);
                    this.bRootOpenAttendanceZone.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new System.ApplicationException("Unknown command");
            }
        }

        private void RootAttendanceZonesTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            // The menu opens at the current screen cursor position rather than at the node's
            // bounds.
            this.AttendanceZoneRootMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        private void AttendanceZoneTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            this.AttendanceZoneMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Zone node command state; AddDocument is ignored and an unlisted code throws
        /// ApplicationException.
        /// </summary>
        private void AttendanceZoneTreeNodeSetCommandStateInvoked(object sender,
            Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Dratara.Application.Commands.StandardViewCommands.EditDocument:
                    this.bEditAttendanceZone.Enabled = base.IsEnabled(e.CommandState);
                    this.bEditAttendanceZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Application.Commands.StandardViewCommands.DeleteDocument:
                    this.bDeleteAttendanceZone.Enabled = base.IsEnabled(e.CommandState);
                    this.bDeleteAttendanceZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Application.Commands.StandardViewCommands.OpenDocument:
                    this.bOpenAttendanceZone.Enabled = base.IsEnabled(e.CommandState);
                    this.bOpenAttendanceZone.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.RacsViewCommands.AssignEntryAccessPoint:
                    this.bAttendanceZoneAssignEntryPoint.Enabled = base.IsEnabled(e.CommandState);
                    this.bAttendanceZoneAssignEntryPoint.Visibility = IsVisible(e.CommandState);
                    // The exit button takes the entry command's state, because no separate exit
                    // command code is handled, so both buttons are always enabled and shown
                    // together.
                    this.bAttendanceZoneAssignExitPoint.Enabled = base.IsEnabled(e.CommandState);
                    this.bAttendanceZoneAssignExitPoint.Visibility = IsVisible(e.CommandState);
                    break;
                // The monitoring button is set only here; its SVG image is assigned in the
                // constructor rather than in InitializeComponent.
                case Dratara.Racs.Application.Commands.RacsViewCommands.OpenAttendanceMonitoring:
                    btnAttendanceMonitoring.Enabled = base.IsEnabled(e.CommandState);
                    btnAttendanceMonitoring.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Application.Commands.StandardViewCommands.AddDocument:
                    break;
                default:
                    throw new System.ApplicationException("Unknown command");
            }
        }

        private void AttendanceZoneAccessPointTreeNodeContextMenuInvoked(object sender, System.EventArgs e)
        {
            this.AttendanceZoneAssignMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
        }

        /// <summary>
        /// Access point command state: only OpenAccessPoint and RemoveAssignCommands change
        /// buttons; the three document commands are ignored and any other code throws.
        /// </summary>
        private void AttendanceZoneAccessPointTreeNodeSetCommandStateInvoked(object sender,
            Dratara.Application.Views.TreeView.Core.TreeNode.SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case Dratara.Application.Commands.StandardViewCommands.AddDocument:
                case Dratara.Application.Commands.StandardViewCommands.EditDocument:
                case Dratara.Application.Commands.StandardViewCommands.DeleteDocument:
                    break;
                case Dratara.Racs.Application.Commands.RacsViewCommands.OpenAccessPoint:
                    bAttendanceZoneAccessPointOpen.Enabled = base.IsEnabled(e.CommandState);
                    bAttendanceZoneAccessPointOpen.Visibility = IsVisible(e.CommandState);
                    break;
                case Dratara.Racs.Application.Commands.RacsViewCommands.RemoveAssignCommands:
                    this.bAttendanceZoneAccessPointRemoveAssign.Enabled = base.IsEnabled(e.CommandState);
                    bAttendanceZoneAccessPointRemoveAssign.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    throw new System.ApplicationException("Unknown command");
            }
        }

        /// <summary>
        /// Tells the base tree view to use SVG images, matching the SVG collection set as
        /// SelectImageList in the constructor.
        /// </summary>
        protected override bool UseSVGImages()
        {
            return true;
        }

        /// <summary>
        /// Lets the base class run its shared tree logic over this view's node set.
        /// </summary>
        protected override Dratara.Application.Views.TreeView.Core.TreeNodes GetTreeNodes()
        {
            return this.TreeNodes;
        }

        /// <summary>
        /// Hides the base property with a typed one; both accessors use the base storage, so there
        /// is one handler, and the getter throws InvalidCastException if a handler of another type
        /// was set through the base type.
        /// </summary>
        public new Dratara.Racs.Application.Views.TreeView.IAttendanceZoneTreeViewEvents EventsHandler
        {
            get
            {
                return (Dratara.Racs.Application.Views.TreeView.IAttendanceZoneTreeViewEvents)base.EventsHandler;
            }
            set
            {
                base.EventsHandler = value;
            }
        }

        public void OnTestCommand()
        {
        }

        public string PopupMenuItemOpenText
        {
            // One value sets the caption of all three Open buttons (root, zone and access point),
            // so they always share one label.
            set { bOpenAttendanceZone.Caption = bRootOpenAttendanceZone.Caption = bAttendanceZoneAccessPointOpen.Caption = value; }
        }

        /// <summary>
        /// These setters are write-only; each changes the caption of a single button.
        /// </summary>
        public string PopupMenuItemEditText
        {
            set { bEditAttendanceZone.Caption = value; }
        }

        public string PopupMenuItemDeleteText
        {
            set { bDeleteAttendanceZone.Caption = value; }
        }

        public string PopupMenuItemAddAttendanceZoneText
        {
            set { bRootAddAttendanceZone.Caption = value; }
        }

        public string PopupMenuItemAssignEntryPointText
        {
            // Entry and exit captions are set separately even though the two buttons share one
            // command state.
            set => this.bAttendanceZoneAssignEntryPoint.Caption = value;
        }

        public string PopupMenuItemAssignExitPointText
        {
            set => this.bAttendanceZoneAssignExitPoint.Caption = value;
        }

        public string PopupMenuItemAttendanceMonitore
        {
            set => this.btnAttendanceMonitoring.Caption = value;
        }
        public string PopupMenuItemRemoveAssignText
        {
            set => bAttendanceZoneAccessPointRemoveAssign.Caption = value;
        }

        /// <summary>
        /// BeginUpdate and EndUpdate wrap the steps so the tree redraws once. The focused node is
        /// expanded first, then the search starts from the top-level Nodes collection, the result
        /// becomes the focused node, and collapsing before expanding leaves that node expanded
        /// whatever its earlier state.
        /// </summary>
        public void FocusAndExpandNodeOfSpecificType(System.Type viewType)
        {
            this.treeList.BeginUpdate();
            this.ExpandFocusedNode();
            TreeListNode curNode = FindTreeListNodeByViewType(viewType, this.treeList.Nodes);
            this.treeList.FocusedNode = curNode;
            this.CollapseFocusedNode();
            this.ExpandFocusedNode();
            this.treeList.EndUpdate();
        }
    }
}
