/*
 * Shows a DevExpress tree of CCTV data with three node kinds (device root, device, device
 * channel), each wired to its own popup menu. Every node object in CctvIntegrationTreeNodes raises
 * ContextMenuInvoked, which opens that node's menu at the cursor, and SetCommandStateInvoked,
 * which turns one menu button on or off and shows or hides it according to a command code.
 * Clicking a button sends the command to the EventsHandler of the matching node object. Caption
 * setters let outside code replace the menu texts, and a cell-style override draws each node from
 * its TreeNodeData.
 */
using System;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraTreeList;
using Dratara.Application.Commands;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Presentation.WindowsForms.Properties;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

public class CctvIntegrationTreeView : Dratara.Presentation.WindowsForms.TreeView.Core.TreeView, ICctvIntegrationTreeView
{
    #region Elements

    /// <summary>
    /// Holds the three node objects whose events this view listens to; GetTreeNodes hands this same
    /// instance to the base tree view.
    /// </summary>
    private readonly CctvIntegrationTreeNodes _treeNodes;

    private System.ComponentModel.IContainer components;
    private BarSubItem menuCommands;
    private BarButtonItem bRootOpenCctvDevice;
    private BarButtonItem bRootAddCctvDevice;
    private PopupMenu cctvDeviceRootMenu;
    private PopupMenu cctvDeviceMenu;
    private BarButtonItem bOpenCctvDevice;
    private BarButtonItem bEditCctvDevice;
    private BarButtonItem bDeleteCctvDevice;
    private BarButtonItem btnSynchronizeCctvDevice;
    private BarButtonItem btnRootSynchronizeCctvDevice;
    private PopupMenu cctvDeviceChannelMenu;
    private BarButtonItem btnEditCctvDeviceChannel;
    private BarButtonItem btnDeleteCctvDeviceChannel;
    private BarButtonItem btnInitializeDevice;

    #endregion

    #region Constructors

    public CctvIntegrationTreeView()
    {
        // Must run first: it creates every button and menu used below, so moving it later would
        // give NullReferenceExceptions.
        InitializeComponent();

        treeList.SelectImageList = SystemImageService.GetSvgImageCollection();

        // The channel and initialize buttons get their icons only here, because the designer code
        // gives them no ImageIndex.
        btnEditCctvDeviceChannel.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(4);
        btnDeleteCctvDeviceChannel.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(5);

        btnInitializeDevice.ImageOptions.SvgImage = SystemImageService.GetSvgSystemCommandImage(1065);

        // The node set gets this view, and the handlers are attached right away, so the nodes can
        // raise their events from the first moment.
        _treeNodes = new CctvIntegrationTreeNodes(this);
        _treeNodes.RootCctvDeviceTreeNode.ContextMenuInvoked += RootCctvDevicesTreeNodeContextMenuInvoked;
        _treeNodes.RootCctvDeviceTreeNode.SetCommandStateInvoked += RootCctvDevicesTreeNodeSetCommandStateInvoked;

        _treeNodes.CctvDeviceTreeNode.ContextMenuInvoked += CctvDeviceTreeNodeContextMenuInvoked;
        _treeNodes.CctvDeviceTreeNode.SetCommandStateInvoked += CctvDeviceTreeNodeSetCommandStateInvoked;

        _treeNodes.CctvDeviceChannelTreeNode.ContextMenuInvoked += CctvDeviceChannelTreeNodeContextMenuInvoked;
        _treeNodes.CctvDeviceChannelTreeNode.SetCommandStateInvoked += CctvDeviceChannelTreeNodeSetCommandStateInvoked;
    }

    #endregion

    #region Event Handlers

    /// <summary>
    /// Each click handler uses ?. on the node's EventsHandler, so a click before a handler is
    /// assigned does nothing.
    /// </summary>
    private void BOpenCctvDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.CctvDeviceTreeNode.EventsHandler?.OnOpenDocumentCommand();
    }

    private void BEditCctvDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.CctvDeviceTreeNode.EventsHandler?.OnEditCommand();
    }

    private void BDeleteCctvDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.CctvDeviceTreeNode.EventsHandler?.OnDeleteCommand();
    }

    private void BtnSynchronizeCctvDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        // The Synchronize button calls the configuration-dump command, and its state is set by the
        // SendConfigStatuses command code.
        _treeNodes.CctvDeviceTreeNode.EventsHandler?.OnSendConfigurationDumpCommand();
    }

    private void btnInitializeDevice_ItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.CctvDeviceTreeNode.EventsHandler?.OnInitializeDeviceCommand();
    }

    private void BRootOpenCctvDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.RootCctvDeviceTreeNode.EventsHandler?.OnOpenDocumentCommand();
    }

    private void BRootAddCctvDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.RootCctvDeviceTreeNode.EventsHandler?.OnAddCommand();
    }

    private void BtnRootSynchronizeCctvDeviceItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.RootCctvDeviceTreeNode.EventsHandler?.OnSendConfigurationDumpCommand();
    }

    private void btnEditCctvDeviceChannel_ItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.CctvDeviceChannelTreeNode.EventsHandler?.OnEditCommand();
    }

    private void btnDeleteCctvDeviceChannel_ItemClick(object sender, ItemClickEventArgs e)
    {
        _treeNodes.CctvDeviceChannelTreeNode.EventsHandler?.OnDeleteCommand();
    }        

    /// <summary>
    /// Maps a root-node command code to a root menu button. Edit and Delete are ignored because the
    /// root has no such buttons. Any other code throws, so for example InitializeDevice sent for
    /// the root ends in ApplicationException, and each new code the root node reports needs a case
    /// here.
    /// </summary>
    private void RootCctvDevicesTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
    {
        switch (e.Command.CommandCode)
        {
            case CommandCodes.Add:
                {
                    bRootAddCctvDevice.Enabled = IsEnabled(e.CommandState);
                    bRootAddCctvDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.Open:
                {
                    bRootOpenCctvDevice.Enabled = IsEnabled(e.CommandState);
                    bRootOpenCctvDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.SendConfigStatuses:
                {
                    btnRootSynchronizeCctvDevice.Enabled = IsEnabled(e.CommandState);
                    btnRootSynchronizeCctvDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.Edit:
            case CommandCodes.Delete:
                return;
            default:
                throw new ApplicationException("Unknown command");
        }
    }

    private void RootCctvDevicesTreeNodeContextMenuInvoked(object sender, EventArgs e)
    {
        // Control.MousePosition is in screen coordinates, which ShowPopup takes, so the menu opens
        // where the user clicked.
        cctvDeviceRootMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
    }

    private void CctvDeviceTreeNodeContextMenuInvoked(object sender, EventArgs e)
    {
        cctvDeviceMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
    }

    /// <summary>
    /// Device commands map one-to-one to device buttons. Add is ignored, because adding happens
    /// from the root menu, and unknown codes throw.
    /// </summary>
    private void CctvDeviceTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
    {
        switch (e.Command.CommandCode)
        {
            case CommandCodes.Edit:
                {
                    bEditCctvDevice.Enabled = IsEnabled(e.CommandState);
                    bEditCctvDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.Delete:
                {
                    bDeleteCctvDevice.Enabled = IsEnabled(e.CommandState);
                    bDeleteCctvDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.Open:
                {
                    bOpenCctvDevice.Enabled = IsEnabled(e.CommandState);
                    bOpenCctvDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.SendConfigStatuses:
                {
                    btnSynchronizeCctvDevice.Enabled = IsEnabled(e.CommandState);
                    btnSynchronizeCctvDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.InitializeDevice:
                {
                    btnInitializeDevice.Enabled = IsEnabled(e.CommandState);
                    btnInitializeDevice.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.Add:
                return;
            default:
                throw new ApplicationException("Unknown command");
        }
    }

    private void CctvDeviceChannelTreeNodeContextMenuInvoked(object sender, EventArgs e)
    {
        cctvDeviceChannelMenu.ShowPopup(System.Windows.Forms.Control.MousePosition);
    }

    /// <summary>
    /// Channels use their own codes, EditCctvDeviceChannel and DeleteCctvDeviceChannel. The generic
    /// Add, Edit, Delete and Open codes are ignored here, and any other code throws.
    /// </summary>
    private void CctvDeviceChannelTreeNodeSetCommandStateInvoked(object sender, SetCommandStateEventArgs e)
    {
        switch (e.Command.CommandCode)
        {
            case CommandCodes.EditCctvDeviceChannel:
                {
                    btnEditCctvDeviceChannel.Enabled = IsEnabled(e.CommandState);
                    btnEditCctvDeviceChannel.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.DeleteCctvDeviceChannel:
                {
                    btnDeleteCctvDeviceChannel.Enabled = IsEnabled(e.CommandState);
                    btnDeleteCctvDeviceChannel.Visibility = IsVisible(e.CommandState);
                    return;
                }
            case CommandCodes.Add:
            case CommandCodes.Edit:
            case CommandCodes.Delete:
            case CommandCodes.Open:
                return;
            default:
                throw new ApplicationException("Unknown command");
        }
    }

    #endregion

    #region Properties

    /// <summary>
    /// Hides the base property with a typed one. The getter uses an explicit cast, so a handler of
    /// another type stored through the base class raises InvalidCastException here.
    /// </summary>
    public new ICctvIntegrationTreeViewEvents EventsHandler
    {
        get => (ICctvIntegrationTreeViewEvents)base.EventsHandler;
        set => base.EventsHandler = value;
    }

    public void OnTestCommand()
    {
    }

    public string PopupMenuItemOpenText
    {
        // The chained assignment gives the device and root Open buttons the same caption.
        set => bOpenCctvDevice.Caption = bRootOpenCctvDevice.Caption = value;
    }

    public string PopupMenuItemEditText
    {
        // Device and channel Edit buttons share one caption, as the Delete buttons do below.
        set => bEditCctvDevice.Caption = btnEditCctvDeviceChannel.Caption = value;
    }

    public string PopupMenuItemInitializeDeviceText
    {
        set => btnInitializeDevice.Caption = value;
    }

    public string PopupMenuItemDeleteText
    {
        set => bDeleteCctvDevice.Caption = btnDeleteCctvDeviceChannel.Caption = value;
    }

    public string PopupMenuItemCommandsText
    {
        set => menuCommands.Caption = value;
    }

    public string PopupMenuItemAddCctvDeviceText
    {
        set => bRootAddCctvDevice.Caption = value;
    }

    #endregion

    #region Overrides

    /// <summary>
    /// The base tree view takes its node set from here, so this must return the field built in the
    /// constructor.
    /// </summary>
    protected override TreeNodes GetTreeNodes() => _treeNodes;

    protected override bool UseSVGImages() => true;

    /// <summary>
    /// Later steps override earlier ones: a font set by UseFontStyle replaces the strikeout font,
    /// and the focus rules replace ForeColor.
    /// </summary>
    protected override void OnTreeListNodeCellStyle(object sender, GetCustomNodeCellStyleEventArgs e)
    {
        if (e.Node?.Tag != null)
        {
            // Tag is cast directly, so a node whose Tag is not TreeNodeData throws
            // InvalidCastException.
            var nodeData = (TreeNodeData)e.Node.Tag;

            // Root views are never struck out. For other nodes a null Id gets strikeout plus
            // italic.
            if (!typeof(IRootTreeNodeView).IsAssignableFrom(nodeData.ViewType) &&
                nodeData.Id == null)
            {
                e.Appearance.Font =
                    new System.Drawing.Font(AppearanceObject.DefaultFont, System.Drawing.FontStyle.Strikeout | System.Drawing.FontStyle.Italic);
            }

            if (nodeData.UseBackColor)
            {
                e.Appearance.BackColor = nodeData.BackColor;
            }

            if (nodeData.UseForeColor)
            {
                e.Appearance.ForeColor = nodeData.ForeColor;
            }

            // The focused node uses FocusedForeColor only while the tree itself has focus.
            if (nodeData.UseFocusedForeColor && e.Node.Focused && e.Node.TreeList.Focused)
            {
                e.Appearance.ForeColor = nodeData.FocusedForeColor;
            }

            // When the tree loses focus the focused node goes back to ForeColor. This happens even
            // if UseForeColor is false, because only UseFocusedForeColor is checked.
            if (nodeData.UseFocusedForeColor && e.Node.Focused && !e.Node.TreeList.Focused)
            {
                e.Appearance.ForeColor = nodeData.ForeColor;
            }

            if (nodeData.UseFontStyle)
            {
                e.Appearance.Font = new System.Drawing.Font(AppearanceObject.DefaultFont, nodeData.FontStyle);
            }
        }
    }

    /// <summary>
    /// Disposes the designer container, which owns the three popup menus created with it, and then
    /// lets the base class clean up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    /// Builds the menus and buttons and wires each ItemClick to its handler. In LinksPersistInfo a
    /// second argument of true starts a new group, so Add and Edit and Initialize each follow a
    /// separator. BeginInit and EndInit bracket the setup so the controls apply settings as a
    /// batch.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(CctvIntegrationTreeView));
        menuCommands = new BarSubItem();
        cctvDeviceRootMenu = new PopupMenu(components);
        bRootOpenCctvDevice = new BarButtonItem();
        bRootAddCctvDevice = new BarButtonItem();
        btnRootSynchronizeCctvDevice = new BarButtonItem();
        cctvDeviceMenu = new PopupMenu(components);
        bOpenCctvDevice = new BarButtonItem();
        btnInitializeDevice = new BarButtonItem();
        bEditCctvDevice = new BarButtonItem();
        bDeleteCctvDevice = new BarButtonItem();
        btnSynchronizeCctvDevice = new BarButtonItem();
        cctvDeviceChannelMenu = new PopupMenu(components);
        btnEditCctvDeviceChannel = new BarButtonItem();
        btnDeleteCctvDeviceChannel = new BarButtonItem();
        ((System.ComponentModel.ISupportInitialize)treeList).BeginInit();
        ((System.ComponentModel.ISupportInitialize)barManager).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cctvDeviceRootMenu).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cctvDeviceMenu).BeginInit();
        ((System.ComponentModel.ISupportInitialize)cctvDeviceChannelMenu).BeginInit();
        SuspendLayout();
        // 
        // treeList
        // 
        controlIdExtender.SetControlId(treeList, null);
        treeList.OptionsBehavior.AllowExpandOnDblClick = false;
        treeList.OptionsBehavior.AutoChangeParent = false;
        treeList.OptionsBehavior.AutoNodeHeight = false;
        treeList.OptionsBehavior.AutoSelectAllInEditor = false;
        treeList.OptionsBehavior.CloseEditorOnLostFocus = false;
        treeList.OptionsBehavior.ResizeNodes = false;
        treeList.OptionsBehavior.SmartMouseHover = false;
        treeList.OptionsFind.ExpandNodesOnIncrementalSearch = true;
        treeList.OptionsMenu.EnableFooterMenu = false;
        treeList.OptionsMenu.ShowExpandCollapseItems = false;
        treeList.OptionsPrint.PrintHorzLines = false;
        treeList.OptionsPrint.PrintVertLines = false;
        treeList.OptionsSelection.EnableAppearanceFocusedCell = false;
        treeList.OptionsSelection.EnableAppearanceHotTrackedRow = DefaultBoolean.True;
        treeList.OptionsView.FocusRectStyle = DrawFocusRectStyle.None;
        treeList.OptionsView.ShowColumns = false;
        treeList.OptionsView.ShowFilterPanelMode = ShowFilterPanelMode.Never;
        treeList.OptionsView.ShowHorzLines = false;
        treeList.OptionsView.ShowIndicator = false;
        treeList.OptionsView.ShowVertLines = false;
        treeList.Size = new System.Drawing.Size(320, 750);
        // 
        // imageList
        // 
        imageList.ImageStream = (System.Windows.Forms.ImageListStreamer)resources.GetObject("imageList.ImageStream");
        imageList.Images.SetKeyName(0, "edit_16x16k.png");
        imageList.Images.SetKeyName(1, "delete_16x16.png");
        imageList.Images.SetKeyName(2, "open_16x16.png");
        imageList.Images.SetKeyName(3, "add_16x16.png");
        imageList.Images.SetKeyName(4, "assign_16x16.png");
        imageList.Images.SetKeyName(5, "remove_assign_16x16.png");
        // 
        // barManager
        // 
        barManager.Items.AddRange(new BarItem[]
        {
            bRootOpenCctvDevice,
            bRootAddCctvDevice,
            bOpenCctvDevice,
            bEditCctvDevice,
            bDeleteCctvDevice,
            btnEditCctvDeviceChannel,
            btnDeleteCctvDeviceChannel,
            btnInitializeDevice
        });
        barManager.MaxItemId = 5;
        // 
        // lblError
        // 
        lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
        lblError.Appearance.ForeColor = System.Drawing.Color.Red;
        lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
        lblError.Appearance.ImageIndex = 0;
        lblError.Appearance.Options.UseBackColor = true;
        lblError.Appearance.Options.UseForeColor = true;
        lblError.Appearance.Options.UseImageAlign = true;
        lblError.Appearance.Options.UseImageIndex = true;
        lblError.Appearance.Options.UseImageList = true;
        lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
        lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        lblError.Size = new System.Drawing.Size(320, 20);
        // 
        // menuCommands
        // 
        menuCommands.Caption = "Commands";
        menuCommands.Id = 3;
        menuCommands.ImageOptions.Image = Resources.command_16x16;
        menuCommands.Name = "menuCommands";
        // 
        // cctvDeviceRootMenu
        // 
        cctvDeviceRootMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
        {
            new LinkPersistInfo(bRootOpenCctvDevice),
            new LinkPersistInfo(bRootAddCctvDevice, true)
        });
        cctvDeviceRootMenu.Manager = barManager;
        cctvDeviceRootMenu.Name = "cctvDeviceRootMenu";
        // 
        // bRootOpenCctvDevice
        // 
        bRootOpenCctvDevice.Caption = "Open";
        bRootOpenCctvDevice.Id = 20;
        bRootOpenCctvDevice.ImageOptions.ImageIndex = 2;
        bRootOpenCctvDevice.Name = "bRootOpenCctvDevice";
        bRootOpenCctvDevice.ItemClick += BRootOpenCctvDeviceItemClick;
        // 
        // bRootAddCctvDevice
        // 
        bRootAddCctvDevice.Caption = "Add";
        bRootAddCctvDevice.Id = 21;
        bRootAddCctvDevice.ImageOptions.ImageIndex = 3;
        bRootAddCctvDevice.Name = "bRootAddCctvDevice";
        bRootAddCctvDevice.ItemClick += BRootAddCctvDeviceItemClick;
        // 
        // btnRootSynchronizeCctvDevice
        // 
        btnRootSynchronizeCctvDevice.Caption = "Synchronize";
        btnRootSynchronizeCctvDevice.Id = 26;
        btnRootSynchronizeCctvDevice.Name = "btnRootSynchronizeCctvDevice";
        btnRootSynchronizeCctvDevice.ItemClick += BtnRootSynchronizeCctvDeviceItemClick;
        // 
        // cctvDeviceMenu
        // 
        cctvDeviceMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
        {
            new LinkPersistInfo(bOpenCctvDevice),
            new LinkPersistInfo(bEditCctvDevice, true),
            new LinkPersistInfo(bDeleteCctvDevice),
            new LinkPersistInfo(btnInitializeDevice, true)
        });
        cctvDeviceMenu.Manager = barManager;
        cctvDeviceMenu.Name = "cctvDeviceMenu";
        // 
        // bOpenCctvDevice
        // 
        bOpenCctvDevice.Caption = "Open";
        bOpenCctvDevice.Id = 22;
        bOpenCctvDevice.ImageOptions.ImageIndex = 2;
        bOpenCctvDevice.Name = "bOpenCctvDevice";
        bOpenCctvDevice.ItemClick += BOpenCctvDeviceItemClick;
        // 
        // btnInitializeDevice
        // 
        btnInitializeDevice.Caption = "btnInitializeDevice";
        btnInitializeDevice.Id = 4;
        btnInitializeDevice.Name = "btnInitializeDevice";
        btnInitializeDevice.ItemClick += btnInitializeDevice_ItemClick;
        // 
        // bEditCctvDevice
        // 
        bEditCctvDevice.Caption = "Edit";
        bEditCctvDevice.Id = 23;
        bEditCctvDevice.ImageOptions.ImageIndex = 0;
        bEditCctvDevice.Name = "bEditCctvDevice";
        bEditCctvDevice.ItemClick += BEditCctvDeviceItemClick;
        // 
        // bDeleteCctvDevice
        // 
        bDeleteCctvDevice.Caption = "Delete";
        bDeleteCctvDevice.Id = 24;
        bDeleteCctvDevice.ImageOptions.ImageIndex = 1;
        bDeleteCctvDevice.Name = "bDeleteCctvDevice";
        bDeleteCctvDevice.ItemClick += BDeleteCctvDeviceItemClick;
        // 
        // btnSynchronizeCctvDevice
        // 
        btnSynchronizeCctvDevice.Caption = "Synchronize";
        btnSynchronizeCctvDevice.Id = 25;
        btnSynchronizeCctvDevice.Name = "btnSynchronizeCctvDevice";
        btnSynchronizeCctvDevice.ItemClick += BtnSynchronizeCctvDeviceItemClick;
        // 
        // cctvDeviceChannelMenu
        // 
        cctvDeviceChannelMenu.LinksPersistInfo.AddRange(new LinkPersistInfo[]
        {
            new LinkPersistInfo(btnEditCctvDeviceChannel),
            new LinkPersistInfo(btnDeleteCctvDeviceChannel)
        });
        cctvDeviceChannelMenu.Manager = barManager;
        cctvDeviceChannelMenu.Name = "cctvDeviceChannelMenu";
        // 
        // btnEditCctvDeviceChannel
        // 
        btnEditCctvDeviceChannel.Caption = "btnEditCctvDeviceChannel";
        btnEditCctvDeviceChannel.Id = 2;
        btnEditCctvDeviceChannel.Name = "btnEditCctvDeviceChannel";
        btnEditCctvDeviceChannel.ItemClick += btnEditCctvDeviceChannel_ItemClick;
        // 
        // btnDeleteCctvDeviceChannel
        // 
        btnDeleteCctvDeviceChannel.Caption = "btnDeleteCctvDeviceChannel";
        btnDeleteCctvDeviceChannel.Id = 3;
        btnDeleteCctvDeviceChannel.Name = "btnDeleteCctvDeviceChannel";
        btnDeleteCctvDeviceChannel.ItemClick += btnDeleteCctvDeviceChannel_ItemClick;
        // 
        // CctvIntegrationTreeView
        // 
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        controlIdExtender.SetControlId(this, null);
        Cursor = System.Windows.Forms.Cursors.Default;
        Name = "CctvIntegrationTreeView";
        Size = new System.Drawing.Size(320, 800);
        ((System.ComponentModel.ISupportInitialize)treeList).EndInit();
        ((System.ComponentModel.ISupportInitialize)barManager).EndInit();
        ((System.ComponentModel.ISupportInitialize)cctvDeviceRootMenu).EndInit();
        ((System.ComponentModel.ISupportInitialize)cctvDeviceMenu).EndInit();
        ((System.ComponentModel.ISupportInitialize)cctvDeviceChannelMenu).EndInit();
        ResumeLayout(false);
        PerformLayout();
    }

    #endregion
}
