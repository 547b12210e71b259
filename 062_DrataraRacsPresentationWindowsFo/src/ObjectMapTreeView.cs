/*
 * Shows object maps in a DevExpress-based tree view, turning node events into popup menus and menu
 * clicks into commands. It builds an ObjectMapTreeNodes set over itself and subscribes to two node
 * kinds: the root node and the object map node. When a node asks for its context menu, the
 * matching popup opens at the mouse position. When a node reports a command state, the matching
 * bar item is enabled and shown or hidden. Clicks on those items go back through that node's
 * EventsHandler, and the localizable properties set the item captions.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Presentation.Components.Helpers;
using Dratara.Presentation.Utils;
using Dratara.Presentation.WindowsForms.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Presentation.WindowsForms.Properties;
using DevExpress.XtraBars;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
	public class ObjectMapTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, IObjectMapTreeView
	{
		/// <summary>
		/// Built in the constructor after InitializeComponent. GetTreeNodes hands it to the base
		/// tree view, and every click handler reads its two nodes.
		/// </summary>
		private readonly ObjectMapTreeNodes _treeNodes;
        private IContainer components;
        private PopupMenu ObjectMapMenu;
        private PopupMenu ObjectMapRootMenu;
        private BarButtonItem bOpenOperator;
        private BarButtonItem bEditOperator;
        private BarButtonItem bDeleteOperator;
        private BarButtonItem bAddOperator;
        private BarButtonItem bAssignOperatorToobjectMap;
        private BarButtonItem bRootOpenOperator;
        private BarButtonItem bRootAddOperator;
        private BarButtonItem bOpenObjectMap;
        private BarButtonItem bEditObjectMap;
        private BarButtonItem bDeleteObjectMap;
        private BarButtonItem bAddObjectMap;
        private BarButtonItem bRootOpenObjectMap;
        private BarButtonItem bRootAddObjectMap;
        private BarButtonItem bChangePassword;
        private BarButtonItem bOperatorOpenAssignedobjectMap;
        private BarButtonItem bOperatorRemoveAssignToobjectMap;
        private BarButtonItem btnEditMapElements;

        public ObjectMapTreeView()
		{
			// Must run first, because the lines below and the event subscriptions use the bar
			// items and tree list it creates.
			InitializeComponent();
            treeList.SelectImageList = this.SystemImageService.GetSvgImageCollection();
            btnEditMapElements.SetSvgImage(RacsSystemObjectCodes.TreeObjectMap, 4);


            _treeNodes = new ObjectMapTreeNodes(this);

			// The root and object map nodes each have their own menu and state handler, so each
			// node kind is wired to its own pair of handlers.
			_treeNodes.RootObjectMapTreeNode.ContextMenuInvoked += RootObjectMapTreeNodeContextMenuInvoked;
            _treeNodes.RootObjectMapTreeNode.SetCommandStateInvoked += RootObjectMapTreeNodeSetCommandStateInvoked;
            _treeNodes.ObjectMapTreeNode.ContextMenuInvoked += ObjectMapTreeNodeContextMenuInvoked;
            _treeNodes.ObjectMapTreeNode.SetCommandStateInvoked += ObjectMapTreeNodeSetCommandStateInvoked;
		}

        private void BOpenObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            // The null-conditional call makes the click do nothing while no handler is attached to
            // the node.
            _treeNodes.ObjectMapTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BEditObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.ObjectMapTreeNode.EventsHandler?.OnEditCommand();
        }

        private void BDeleteObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.ObjectMapTreeNode.EventsHandler?.OnDeleteCommand();
        }

        private void BAddObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.ObjectMapTreeNode.EventsHandler?.OnAddCommand();
        }

        private void BtnEditMapElementsItemClick(object sender, ItemClickEventArgs e)
        {
            this._treeNodes.ObjectMapTreeNode.EventsHandler?.OnEditMapElementsCommand();
        }

        private void BRootOpenObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootObjectMapTreeNode.EventsHandler?.OnOpenDocumentCommand();
        }

        private void BRootAddObjectMapItemClick(object sender, ItemClickEventArgs e)
        {
            _treeNodes.RootObjectMapTreeNode.EventsHandler?.OnAddCommand();
        }

        /// <summary>
        /// Maps a command code from the root node to the root menu's items. Edit and Delete are
        /// accepted but change nothing, since the root menu holds only Open and Add.
        /// </summary>
        private void RootObjectMapTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                case RacsCommandCodes.AddCommand:
                    bRootAddObjectMap.Enabled = IsEnabled(e.CommandState);
                    bRootAddObjectMap.Visibility = IsVisible(e.CommandState);
                    break;
                case RacsCommandCodes.EditCommand:
                case RacsCommandCodes.DeleteCommand:
                    break;
                case RacsCommandCodes.OpenDocumentCommand:
                    bRootOpenObjectMap.Enabled = IsEnabled(e.CommandState);
                    bRootOpenObjectMap.Visibility = IsVisible(e.CommandState);
                    break;
                // Any code not listed here throws, so a new command raised by the root node needs
                // its own case.
                default:
                    throw new ApplicationException("Unknown command");
            }
        }

        private void RootObjectMapTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            // Control.MousePosition is in screen coordinates, so the menu opens wherever the
            // cursor is when the node raises the event.
            ObjectMapRootMenu.ShowPopup(Control.MousePosition);
        }

        private void ObjectMapTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
        {
            switch (e.Command.CommandCode)
            {
                // Add is always disabled and hidden on an object map node, whatever state the node
                // reports.
                case RacsCommandCodes.AddCommand:
                    bAddObjectMap.Enabled = false;
                    bAddObjectMap.Visibility = BarItemVisibility.Never;
                    break;
                case RacsCommandCodes.EditCommand:
                    bEditObjectMap.Enabled = IsEnabled(e.CommandState);
                    bEditObjectMap.Visibility = IsVisible(e.CommandState);
                    break;
                case RacsCommandCodes.DeleteCommand:
                    bDeleteObjectMap.Enabled = IsEnabled(e.CommandState);
                    bDeleteObjectMap.Visibility = IsVisible(e.CommandState);
                    break;
                case RacsCommandCodes.OpenDocumentCommand:
                    bOpenObjectMap.Enabled = IsEnabled(e.CommandState);
                    bOpenObjectMap.Visibility = IsVisible(e.CommandState);
                    break;
                // Command code 2194 enables and shows or hides the map designer item, using the
                // same state rules as the other cases.
                case 2194:
                    btnEditMapElements.Enabled = IsEnabled(e.CommandState);
                    btnEditMapElements.Visibility = IsVisible(e.CommandState);
                    break;
                default:
                    // As with the root node, any unlisted command code from an object map node
                    // throws here.
                    throw new ApplicationException("Unknown command");
            }
        }
        private void ObjectMapTreeNodeContextMenuInvoked(object sender, EventArgs e)
        {
            ObjectMapMenu.ShowPopup(Control.MousePosition);
        }

		protected override TreeNodes GetTreeNodes()
		{
			return _treeNodes;
		}


		protected override bool UseSVGImages()
		{
			return true;
		}

        /// <summary>
        /// Hides the base property behind the typed interface. The getter casts, so a handler of
        /// another type set through the base throws InvalidCastException here, while null passes
        /// through unchanged.
        /// </summary>
        public new IObjectMapTreeViewEvents EventsHandler
        {
            get { return (IObjectMapTreeViewEvents) base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #region IObjectMapTreeViewLocalizableElements Members

        /// <summary>
        /// Sets popup menu item 'open' text
        /// </summary>
        public string PopupMenuItemOpenText
        {
            set
            {
                // The chained assignment gives the object map Open entry and the root Open entry
                // the same caption.
                this.bOpenObjectMap.Caption = this.bRootOpenObjectMap.Caption = value;
            }
        }

        /// <summary>
        /// Sets popup menu item 'edit' text
        /// </summary>
        public string PopupMenuItemEditText
        {
            set
            {
                this.bEditObjectMap.Caption = value;
            }
        }

        /// <summary>
        /// Sets popup menu item 'delete' text
        /// </summary>
        public string PopupMenuItemDeleteText
        {
            set
            {
                this.bDeleteObjectMap.Caption = value;
            }
        }

        /// <summary>
        /// Sets popup menu item 'add objectMap' text
        /// </summary>
        public string PopupMenuItemAddObjectMapText
        {
            set
            {
                this.bRootAddObjectMap.Caption = value;
            }
        }

        /// <summary>
        /// Sets popup menu item 'map designer' text
        /// </summary>
        public string PopupMenuItemRunMapDesignerText
        {
            set
            {
                btnEditMapElements.Caption = value;
            }
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // components owns the two popup menus, which were created with it, so disposing it
            // releases them too.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Both menus are wrapped in BeginInit/EndInit, and layout is suspended while the items are
        /// set up. In each LinkPersistInfo, a true second argument starts a new group. This draws a
        /// separator before Edit and before the designer item in the object map menu, and before
        /// Add in the root menu.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ObjectMapTreeView));
            this.bOpenOperator = new DevExpress.XtraBars.BarButtonItem();
            this.bEditOperator = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteOperator = new DevExpress.XtraBars.BarButtonItem();
            this.bAddOperator = new DevExpress.XtraBars.BarButtonItem();
            this.bAssignOperatorToobjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.bChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.bRootOpenOperator = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddOperator = new DevExpress.XtraBars.BarButtonItem();
            this.ObjectMapMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bOpenObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.bEditObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.bDeleteObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditMapElements = new DevExpress.XtraBars.BarButtonItem();
            this.bAddObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.ObjectMapRootMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bRootOpenObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.bRootAddObjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.bOperatorOpenAssignedobjectMap = new DevExpress.XtraBars.BarButtonItem();
            this.bOperatorRemoveAssignToobjectMap = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectMapMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectMapRootMenu)).BeginInit();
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
            // bOpenOperator
            // 
            this.bOpenOperator.Caption = "Open";
            this.bOpenOperator.Id = 2;
            this.bOpenOperator.ImageOptions.ImageIndex = 2;
            this.bOpenOperator.Name = "bOpenOperator";
            // 
            // bEditOperator
            // 
            this.bEditOperator.Caption = "Edit";
            this.bEditOperator.Id = 3;
            this.bEditOperator.ImageOptions.ImageIndex = 0;
            this.bEditOperator.Name = "bEditOperator";
            // 
            // bDeleteOperator
            // 
            this.bDeleteOperator.Caption = "Delete";
            this.bDeleteOperator.Id = 4;
            this.bDeleteOperator.ImageOptions.ImageIndex = 1;
            this.bDeleteOperator.Name = "bDeleteOperator";
            // 
            // bAddOperator
            // 
            this.bAddOperator.Caption = "Add";
            this.bAddOperator.Id = 5;
            this.bAddOperator.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.add_16x16;
            this.bAddOperator.Name = "bAddOperator";
            // 
            // bAssignOperatorToobjectMap
            // 
            this.bAssignOperatorToobjectMap.Caption = "Assign to objectMap";
            this.bAssignOperatorToobjectMap.Id = 6;
            this.bAssignOperatorToobjectMap.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.bAssignOperatorToobjectMap.Name = "bAssignOperatorToobjectMap";
            // 
            // bChangePassword
            // 
            this.bChangePassword.Caption = "Change password";
            this.bChangePassword.Id = 2;
            this.bChangePassword.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.bChangePassword.Name = "bChangePassword";
            // 
            // bRootOpenOperator
            // 
            this.bRootOpenOperator.Caption = "Open";
            this.bRootOpenOperator.Id = 2;
            this.bRootOpenOperator.ImageOptions.ImageIndex = 2;
            this.bRootOpenOperator.Name = "bRootOpenOperator";
            // 
            // bRootAddOperator
            // 
            this.bRootAddOperator.Caption = "Add";
            this.bRootAddOperator.Id = 3;
            this.bRootAddOperator.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.add_16x16;
            this.bRootAddOperator.Name = "bRootAddOperator";
            // 
            // ObjectMapMenu
            // 
            this.ObjectMapMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bOpenObjectMap),
            new DevExpress.XtraBars.LinkPersistInfo(this.bEditObjectMap, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.bDeleteObjectMap),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditMapElements, true)});
            this.ObjectMapMenu.Manager = this.barManager;
            this.ObjectMapMenu.Name = "ObjectMapMenu";
            // 
            // bOpenObjectMap
            // 
            this.bOpenObjectMap.Caption = "Open";
            this.bOpenObjectMap.Id = 2;
            this.bOpenObjectMap.ImageOptions.ImageIndex = 2;
            this.bOpenObjectMap.Name = "bOpenObjectMap";
            this.bOpenObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BOpenObjectMapItemClick);
            // 
            // bEditObjectMap
            // 
            this.bEditObjectMap.Caption = "Edit";
            this.bEditObjectMap.Id = 3;
            this.bEditObjectMap.ImageOptions.ImageIndex = 0;
            this.bEditObjectMap.Name = "bEditObjectMap";
            this.bEditObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BEditObjectMapItemClick);
            // 
            // bDeleteObjectMap
            // 
            this.bDeleteObjectMap.Caption = "Delete";
            this.bDeleteObjectMap.Id = 4;
            this.bDeleteObjectMap.ImageOptions.ImageIndex = 1;
            this.bDeleteObjectMap.Name = "bDeleteObjectMap";
            this.bDeleteObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BDeleteObjectMapItemClick);
            // 
            // btnEditMapElements
            // 
            this.btnEditMapElements.Caption = "Run designer";
            this.btnEditMapElements.Id = 2;
            this.btnEditMapElements.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.object_plan_editor_16x16;
            this.btnEditMapElements.Name = "btnEditMapElements";
            this.btnEditMapElements.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditMapElementsItemClick);
            // 
            // bAddObjectMap
            // 
            this.bAddObjectMap.Caption = "Add";
            this.bAddObjectMap.Id = 5;
            this.bAddObjectMap.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.unknown_16x16;
            this.bAddObjectMap.Name = "bAddObjectMap";
            this.bAddObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BAddObjectMapItemClick);
            // 
            // ObjectMapRootMenu
            // 
            this.ObjectMapRootMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootOpenObjectMap),
            new DevExpress.XtraBars.LinkPersistInfo(this.bRootAddObjectMap, true)});
            this.ObjectMapRootMenu.Manager = this.barManager;
            this.ObjectMapRootMenu.Name = "ObjectMapRootMenu";
            // 
            // bRootOpenObjectMap
            // 
            this.bRootOpenObjectMap.Caption = "Open";
            this.bRootOpenObjectMap.Id = 2;
            this.bRootOpenObjectMap.ImageOptions.ImageIndex = 2;
            this.bRootOpenObjectMap.Name = "bRootOpenObjectMap";
            this.bRootOpenObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootOpenObjectMapItemClick);
            // 
            // bRootAddObjectMap
            // 
            this.bRootAddObjectMap.Caption = "Add";
            this.bRootAddObjectMap.Id = 3;
            this.bRootAddObjectMap.ImageOptions.ImageIndex = 3;
            this.bRootAddObjectMap.Name = "bRootAddObjectMap";
            this.bRootAddObjectMap.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BRootAddObjectMapItemClick);
            // 
            // bOperatorOpenAssignedobjectMap
            // 
            this.bOperatorOpenAssignedobjectMap.Caption = "Open";
            this.bOperatorOpenAssignedobjectMap.Id = 2;
            this.bOperatorOpenAssignedobjectMap.Name = "bOperatorOpenAssignedobjectMap";
            // 
            // bOperatorRemoveAssignToobjectMap
            // 
            this.bOperatorRemoveAssignToobjectMap.Caption = "Remove assign to objectMap";
            this.bOperatorRemoveAssignToobjectMap.Id = 3;
            this.bOperatorRemoveAssignToobjectMap.ImageOptions.Image = global::Dratara.Racs.Presentation.WindowsForms.Properties.Resources.remove_assign_16x16;
            this.bOperatorRemoveAssignToobjectMap.ImageOptions.ImageIndex = 2;
            this.bOperatorRemoveAssignToobjectMap.Name = "bOperatorRemoveAssignToobjectMap";
            // 
            // ObjectMapTreeView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.Name = "ObjectMapTreeView";
            this.Size = new System.Drawing.Size(320, 800);
            ((System.ComponentModel.ISupportInitialize)(this.ObjectMapMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ObjectMapRootMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
