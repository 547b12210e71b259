/*
 * Shows one object map's ID, name, description, background type, background render mode, alarm
 * animation effect and a preview image in a DevExpress layout. A presenter supplies the combo
 * lists through the Fill*List methods, pushes an entity in through FillControls, and receives
 * toolbar actions through EventsHandler. The preview bytes go to a fresh BackgroundWorker, whose
 * DoWork hands the assignment back to the UI thread through the Invoker. Starting a new load
 * requests cancellation of the previous worker if it is still busy. SetCommandState replaces the
 * base handling for a few command codes, and the Load event turns every child control read-only.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using DevExpress.XtraBars;
using DevExpress.XtraLayout;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView;
using DevExpress.XtraEditors;

namespace Dratara.Racs.Presentation.WindowsForms.Views;

/// <summary>
/// Represents object map details view.
/// </summary>
public class ObjectMapDetailsView : DetailsView, IObjectMapDetailsView
{
    #region members

    /// <summary>
    /// Run editor command button instance.
    /// </summary>
    private BarItem _toolbarItemRunMapEditor;
    
    /// <summary>
    /// UI thread invoker setting loaded image. 
    /// </summary>
    private Invoker _invoker;
    /// <summary>
    /// The source of map (image) displayes in this control. 
    /// </summary>
    private byte[] _currentMapSource;
    /// <summary>
    /// BackgroundWorker for async loading image.
    /// </summary>
    private BackgroundWorker _currentWorker;
    #endregion members

    /// <summary>
    /// Initializes a new instance of ObjectMapDetails.
    /// </summary>
    public ObjectMapDetailsView()
    {
        // Has to run first, because the toolbar button and the combo subscription below use
        // controls that this call creates.
        InitializeComponent();

        CreateEditMapButtonItem();
        cmbBackgroundType.EditValueChanged += BackgroundTypeChanged;
        // Bound to this control so that code on the worker thread can get back onto the thread
        // that owns the editors.
        _invoker = new Invoker(this);
    }

    /// <summary>
    /// Shows the render-mode row only when background type 0 is selected and hides it for any other
    /// value.
    /// </summary>
    private void BackgroundTypeChanged(object? sender,
                                       EventArgs e)
    {
        // ClearControls sets the combo to null; without this return, the byte unboxing below would
        // throw.
        if (cmbBackgroundType.EditValue == null)
        {
            return;
        }

        // EditValue holds a boxed byte, because the list is filled with typeof(byte) values. For
        // example, 0 gives Always and 1 gives Never.
        itemBackgroundRenderMode.Visibility = (byte)cmbBackgroundType.EditValue == 0
                                                  ? DevExpress.XtraLayout.Utils.LayoutVisibility.Always
                                                  : DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
    }

    private void LoadImage(byte[] mapSource)
    {
        // Each call gets its own worker, so overlapping loads are possible, and only the latest
        // one is tracked in _currentWorker.
        var loader = CreateImageLoader();
        loader.RunWorkerAsync(mapSource);
    }

    /// <summary>
    /// Creats image loader to load image from background thread.
    /// Also, cancels loading previous image, when new image is required to be loaded. 
    /// </summary>
    /// <returns></returns>
    private BackgroundWorker CreateImageLoader()
    {
        // Cancellation is only a request. It sets CancellationPending, and the old worker notices
        // it only if it has not yet passed its single check in LoadImageAsync.
        if (_currentWorker != null && _currentWorker.IsBusy)
        {
            _currentWorker.CancelAsync();
        }

        var loader = new BackgroundWorker();
        loader.WorkerSupportsCancellation = true;
        loader.DoWork += LoadImageAsync;
        // Replaced even when the old worker is still running, so later cancel requests reach only
        // the newest worker.
        _currentWorker = loader;
        return loader;
    }

    /// <summary>
    /// Runs on a thread-pool thread. It checks for cancellation once, then sends the raw byte array
    /// unchanged to the picture editor on the UI thread.
    /// </summary>
    private void LoadImageAsync(object sender, DoWorkEventArgs e)
    {
        var mapSource = (byte[])e.Argument;

        if ((sender as BackgroundWorker).CancellationPending)
        {
            return;
        }

        // Editor properties may only be touched on the UI thread, so the assignment is marshalled
        // through the invoker.
        _invoker.InvokeOrRun(
            () =>
                {
                    pictureEdit.EditValue = mapSource;
                });
    }

    private void CreateEditMapButtonItem()
    {
        // Run map editor button.
        _toolbarItemRunMapEditor = DetailControlToolbar.AddBarButtonWithSvgImage(
                                                            "toolbarItemEditMap", "Edit Map",
                                                            1, SystemImageService["map_designer"],
                                                            false);
        // The click is routed through OnRunMapEditorCommand, so clicking the button and calling
        // that method directly lead to the same handler.
        _toolbarItemRunMapEditor.ItemClick += ToolbarItemRunRunMapEditorItemClick;
    }

    /// <summary>
    /// Occurs when data_control load procedure was started. 
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private void ObjectMapDetailControlLoad(object sender, EventArgs e)
    {
        // Runs on the control's Load event, so everything becomes read-only before the user can
        // interact with it.
        SetControlsEditMode();
    }

    /// <summary>
    /// Sets controls to readonly mode.
    /// </summary>
    private void SetControlsEditMode()
    {
        // Select editable controls.
        this.SetChildrenReadOnly(true);
        // Set again after the read-only pass so that the picture's context menu stays off.
        pictureEdit.Properties.ShowMenu = false;
    }

    #region toolbar event handlers

    private void ToolbarItemRunRunMapEditorItemClick(object? sender,
                                                     ItemClickEventArgs e)
    {
        OnRunMapEditorCommand();
    }

    public void OnRunMapEditorCommand()
    {
        // When no handler has been assigned, the command does nothing.
        EventsHandler?.OnRunMapEditorCommand();
    }
    #endregion toolbar event handlers

    #region method SetCommandState

    /// <summary>
    /// Sets state of bound GUI control by given command.
    /// </summary>
    /// <param name="command">The command.</param>
    /// <param name="commandState">State of the command.</param>
    public override void SetCommandState(
        ICommand command,
        CommandState commandState)
    {
        // Codes not listed fall through to the base class; code 1 is dropped without any effect.
        switch (command.CommandCode)
        {
        case 4:
            // The base class runs first, then txtID is forced back to read-only after whatever the
            // base class set.
            base.SetCommandState(command, commandState);
            txtID.Properties.ReadOnly = true;
            break;
        case 7:
            // The print button is hidden whatever commandState says.
            DetailControlToolbar.btnPrint.Visibility = BarItemVisibility.Never;
            break;
        case 2194:
            // The editor button follows the enabled and visible flags of the command state.
            _toolbarItemRunMapEditor.Enabled = IsEnabled(commandState);
            _toolbarItemRunMapEditor.Visibility = IsVisible(commandState);
            break;
        case 1:
            break;
        default:
            base.SetCommandState(command, commandState);
            break;
        }
    }

    #endregion method SetCommandState

    #region method ClearControls

    /// <summary>
    /// Clears static text, edit fields, picture boxes and grid controls.
    /// </summary>
    public override void ClearControls()
    {
        txtID.Text = string.Empty;
        txtName.Text = string.Empty;
        txtDescription.Text = string.Empty;

        // Setting the combo to null fires BackgroundTypeChanged, which returns early without
        // changing the row's visibility.
        cmbBackgroundType.EditValue = null;
        cmbBackgroundRenderMode.EditValue = null;
        cmbMapItemAnimationEffect.EditValue = null;
        pictureEdit.EditValue = null;
    }

    #endregion method ClearControls

    #region properties

    public new IObjectMapDetailsViewEvents EventsHandler
    {
        // The getter throws InvalidCastException if the base class holds a handler that does not
        // implement IObjectMapDetailsViewEvents; a null handler stays null.
        get { return (IObjectMapDetailsViewEvents)base.EventsHandler; }
        set { base.EventsHandler = (IDetailsViewEvents)value; }
    }

    #endregion properties

    #region Implementation of IObjectMapDetailsView

    public void FillControls(ObjectMap objectMap)
    {
        // A null map leaves every control showing its previous values.
        if (objectMap == null)
        {
            return;
        }

        txtID.Text = $"{objectMap.ID}";
        txtName.Text = objectMap.Name;
        txtDescription.Text = objectMap.Description;
        // Shows the placeholder image until the background load replaces it.
        pictureEdit.Image = pictureEdit.Properties.InitialImage;
        // Assigning this fires BackgroundTypeChanged, which updates the visibility of the
        // render-mode row to match.
        cmbBackgroundType.EditValue = objectMap.MapBackgroundType;
        cmbBackgroundRenderMode.EditValue = objectMap.BackgroundRenderMode;
        cmbMapItemAnimationEffect.EditValue = objectMap.AlarmAnimationEffect;

        // The thumbnail is preferred. A null or zero-length thumbnail falls back to MapSource,
        // which is passed on even when it is null.
        if (objectMap.MapSourceThumbnail != null && objectMap.MapSourceThumbnail.Length != 0)
        {
            LoadImage(objectMap.MapSourceThumbnail);
        }
        else
        {
            LoadImage(objectMap.MapSource);
        }
    }

    public void FillMapBackgroundTypeList(System.Collections.Generic.IList<ListItem> items)
    {
        // The values are typed as byte, which matches the unboxing in BackgroundTypeChanged.
        cmbBackgroundType.AddItemsFromListItems(items, typeof(byte), false);
    }

    public void FillMapItemAnimationEffectList(System.Collections.Generic.IList<ListItem> items)
    {
        cmbMapItemAnimationEffect.AddItemsFromListItems(items, typeof(byte), false);
    }

    public void FIllMapBackgroundRenderModeList(System.Collections.Generic.IList<ListItem> items)
    {
        cmbBackgroundRenderMode.AddItemsFromListItems(items, typeof(byte), false);
    }

    /// <summary>
    /// Occurs when Test is executed
    /// </summary>
    public void OnTestCommand()
    {
        EventsHandler?.OnTestCommand();
    }

    #endregion Implementation of IObjectMapDetailsView

    #region Implementation of IObjectMapDetailsViewLocalizableElements

    public string LabelName
    {
        // Sets both the visible caption and the text shown in the layout customization form.
        set { itemName.Text = itemName.CustomizationFormText = value; }
    }

    public string LabelDescription
    {
        set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
    }

    public string LabelBackgroundType
    {
        set { itemMapBackgroundType.Text = itemMapBackgroundType.CustomizationFormText = value; }
    }

    public string LabelBackgroundRenderMode
    {
        // Sets only the caption; the customization text keeps its designer value.
        set { itemBackgroundRenderMode.Text = value; }
    }

    public string LabelMapItemAnimationEffect
    {
        set { itemCmbMapItemAnimationEffect.Text = value; }
    }

    public string GroupGeneralText
    {
        set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
    }

    public string GroupPreviewText
    {
        set { groupPreview.Text = groupPreview.CustomizationFormText = value; }
    }

    public string ButtonEditMapText
    {
        // Needs the button that the constructor creates, so this must not be set during
        // InitializeComponent.
        set { _toolbarItemRunMapEditor.Caption = value; }
    }

    #endregion Implementation of IObjectMapDetailsViewLocalizableElements

    #region designer

    /// <summary>
    /// These controls are created and placed by InitializeComponent, and the code above reads and
    /// writes them directly.
    /// </summary>
    private IContainer components;
    private MemoEdit txtDescription;
    private LayoutControlItem itemDescription;
    private TextEdit txtName;
    private LayoutControlItem itemName;
    private LayoutControlGroup groupGeneral;
    private TextEdit txtID;
    private LayoutControlItem layoutControlItem2;
    private PictureEdit pictureEdit;
    private LayoutControlGroup groupPreview;
    private LayoutControlItem layoutControlItem1;
    private EmptySpaceItem emptySpaceItem4;
    private ImageComboBoxEdit cmbBackgroundType;
    private LayoutControlItem itemMapBackgroundType;
    private ImageComboBoxEdit cmbMapItemAnimationEffect;
    private LayoutControlItem itemCmbMapItemAnimationEffect;
    private ImageComboBoxEdit cmbBackgroundRenderMode;
    private LayoutControlItem itemBackgroundRenderMode;

    protected override void Dispose(bool disposing)
    {
        // The container owns the components that the designer registered; the inherited parts are
        // released by the base Dispose.
        if (disposing && components != null)
        {
            components.Dispose();
        }

        base.Dispose(disposing);
    }

    /// <summary>
    /// layoutControl1, layoutControlGroup1, emptySpaceItem1, layoutControlItemToolbar, lblError,
    /// DetailControlToolbar and controlIdExtender are inherited from DetailsView. This method sizes
    /// and places them alongside the controls declared here, between paired BeginInit and EndInit
    /// calls.
    /// </summary>
    private void InitializeComponent()
    {
        components = new Container();
        var resources = new ComponentResourceManager(typeof(ObjectMapDetailsView));
        txtDescription = new MemoEdit();
        itemDescription = new LayoutControlItem();
        txtName = new TextEdit();
        itemName = new LayoutControlItem();
        groupGeneral = new LayoutControlGroup();
        layoutControlItem2 = new LayoutControlItem();
        txtID = new TextEdit();
        itemMapBackgroundType = new LayoutControlItem();
        cmbBackgroundType = new ImageComboBoxEdit();
        itemCmbMapItemAnimationEffect = new LayoutControlItem();
        cmbMapItemAnimationEffect = new ImageComboBoxEdit();
        itemBackgroundRenderMode = new LayoutControlItem();
        cmbBackgroundRenderMode = new ImageComboBoxEdit();
        emptySpaceItem4 = new EmptySpaceItem();
        groupPreview = new LayoutControlGroup();
        layoutControlItem1 = new LayoutControlItem();
        pictureEdit = new PictureEdit();
        ((ISupportInitialize)layoutControl1).BeginInit();
        layoutControl1.SuspendLayout();
        ((ISupportInitialize)layoutControlGroup1).BeginInit();
        ((ISupportInitialize)emptySpaceItem1).BeginInit();
        ((ISupportInitialize)layoutControlItemToolbar).BeginInit();
        ((ISupportInitialize)txtDescription.Properties).BeginInit();
        ((ISupportInitialize)itemDescription).BeginInit();
        ((ISupportInitialize)txtName.Properties).BeginInit();
        ((ISupportInitialize)itemName).BeginInit();
        ((ISupportInitialize)groupGeneral).BeginInit();
        ((ISupportInitialize)layoutControlItem2).BeginInit();
        ((ISupportInitialize)txtID.Properties).BeginInit();
        ((ISupportInitialize)itemMapBackgroundType).BeginInit();
        ((ISupportInitialize)cmbBackgroundType.Properties).BeginInit();
        ((ISupportInitialize)itemCmbMapItemAnimationEffect).BeginInit();
        ((ISupportInitialize)cmbMapItemAnimationEffect.Properties).BeginInit();
        ((ISupportInitialize)itemBackgroundRenderMode).BeginInit();
        ((ISupportInitialize)cmbBackgroundRenderMode.Properties).BeginInit();
        ((ISupportInitialize)emptySpaceItem4).BeginInit();
        ((ISupportInitialize)groupPreview).BeginInit();
        ((ISupportInitialize)layoutControlItem1).BeginInit();
        ((ISupportInitialize)pictureEdit.Properties).BeginInit();
        SuspendLayout();

        // layoutControl1
        layoutControl1.AllowCustomization = false;
        controlIdExtender.SetControlId(layoutControl1, null);
        layoutControl1.Controls.Add(cmbBackgroundRenderMode);
        layoutControl1.Controls.Add(cmbMapItemAnimationEffect);
        layoutControl1.Controls.Add(pictureEdit);
        layoutControl1.Controls.Add(txtID);
        layoutControl1.Controls.Add(txtName);
        layoutControl1.Controls.Add(txtDescription);
        layoutControl1.Controls.Add(cmbBackgroundType);
        layoutControl1.OptionsFocus.AllowFocusTabbedGroups = false;
        layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
        layoutControl1.Size = new Size(1239, 307);
        layoutControl1.Controls.SetChildIndex(cmbBackgroundType, 0);
        layoutControl1.Controls.SetChildIndex(txtDescription, 0);
        layoutControl1.Controls.SetChildIndex(txtName, 0);
        layoutControl1.Controls.SetChildIndex(DetailControlToolbar, 0);
        layoutControl1.Controls.SetChildIndex(txtID, 0);
        layoutControl1.Controls.SetChildIndex(pictureEdit, 0);
        layoutControl1.Controls.SetChildIndex(cmbMapItemAnimationEffect, 0);
        layoutControl1.Controls.SetChildIndex(cmbBackgroundRenderMode, 0);

        // layoutControlGroup1
        layoutControlGroup1.Items.AddRange(new BaseLayoutItem[] { groupGeneral, groupPreview, emptySpaceItem4 });
        layoutControlGroup1.Size = new Size(1239, 307);

        // emptySpaceItem1
        emptySpaceItem1.Location = new Point(0, 277);
        emptySpaceItem1.MinSize = new Size(10, 10);
        emptySpaceItem1.Size = new Size(406, 30);
        emptySpaceItem1.SizeConstraintsType = SizeConstraintsType.Custom;

        // DetailControlToolbar
        controlIdExtender.SetControlId(DetailControlToolbar, null);
        DetailControlToolbar.Size = new Size(1235, 36);

        // layoutControlItemToolbar
        layoutControlItemToolbar.Size = new Size(1239, 40);

        // lblError
        lblError.Appearance.BackColor = SystemColors.Info;
        lblError.Appearance.ForeColor = Color.Red;
        lblError.Appearance.ImageAlign = ContentAlignment.MiddleLeft;
        lblError.Appearance.ImageIndex = 0;
        lblError.Appearance.Options.UseBackColor = true;
        lblError.Appearance.Options.UseForeColor = true;
        lblError.Appearance.Options.UseImageAlign = true;
        lblError.Appearance.Options.UseImageIndex = true;
        lblError.Appearance.Options.UseImageList = true;
        lblError.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("lblError.ImageOptions.SvgImage");
        lblError.ImageOptions.SvgImageSize = new Size(16, 16);
        lblError.Size = new Size(1239, 20);

        // txtDescription
        controlIdExtender.SetControlId(txtDescription, null);
        txtDescription.Location = new Point(164, 180);
        txtDescription.Name = "txtDescription";
        txtDescription.Size = new Size(235, 62);
        txtDescription.StyleController = layoutControl1;
        txtDescription.TabIndex = 4;

        // itemDescription
        itemDescription.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, (byte)238);
        itemDescription.AppearanceItemCaption.Options.UseFont = true;
        itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
        itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
        itemDescription.Control = txtDescription;
        itemDescription.ControlAlignment = ContentAlignment.MiddleLeft;
        itemDescription.CustomizationFormText = "Description:";
        itemDescription.Location = new Point(0, 112);
        itemDescription.MaxSize = new Size(400, 70);
        itemDescription.MinSize = new Size(400, 70);
        itemDescription.Name = "itemDescription";
        itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemDescription.Size = new Size(400, 70);
        itemDescription.SizeConstraintsType = SizeConstraintsType.Custom;
        itemDescription.Text = "Description:";
        itemDescription.TextSize = new Size(145, 13);

        // txtName
        controlIdExtender.SetControlId(txtName, null);
        txtName.Location = new Point(164, 96);
        txtName.Name = "txtName";
        txtName.Size = new Size(235, 20);
        txtName.StyleController = layoutControl1;
        txtName.TabIndex = 5;

        // itemName
        itemName.AppearanceItemCaption.Options.UseFont = true;
        itemName.Control = txtName;
        itemName.ControlAlignment = ContentAlignment.MiddleLeft;
        itemName.CustomizationFormText = "Object name:";
        itemName.Location = new Point(0, 28);
        itemName.Name = "itemName";
        itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemName.Size = new Size(400, 28);
        itemName.Text = "Name:";
        itemName.TextSize = new Size(145, 13);

        // groupGeneral
        groupGeneral.CustomizationFormText = "General";
        groupGeneral.Items.AddRange(new BaseLayoutItem[] { itemName, itemDescription, layoutControlItem2, itemMapBackgroundType, itemCmbMapItemAnimationEffect, itemBackgroundRenderMode });
        groupGeneral.Location = new Point(0, 40);
        groupGeneral.Name = "groupGeneral";
        groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
        groupGeneral.Size = new Size(406, 237);
        groupGeneral.Text = "General";

        // layoutControlItem2
        layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
        layoutControlItem2.Control = txtID;
        layoutControlItem2.CustomizationFormText = "ID:";
        layoutControlItem2.Location = new Point(0, 0);
        layoutControlItem2.MaxSize = new Size(400, 28);
        layoutControlItem2.MinSize = new Size(400, 28);
        layoutControlItem2.Name = "layoutControlItem2";
        layoutControlItem2.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        layoutControlItem2.Size = new Size(400, 28);
        layoutControlItem2.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem2.Text = "ID:";
        layoutControlItem2.TextSize = new Size(145, 13);

        // txtID
        controlIdExtender.SetControlId(txtID, null);
        txtID.Location = new Point(164, 68);
        txtID.Name = "txtID";
        txtID.Properties.ReadOnly = true;
        txtID.Size = new Size(235, 20);
        txtID.StyleController = layoutControl1;
        txtID.TabIndex = 7;
        txtID.Tag = "ID";

        // itemMapBackgroundType
        itemMapBackgroundType.Control = cmbBackgroundType;
        itemMapBackgroundType.ControlAlignment = ContentAlignment.TopLeft;
        itemMapBackgroundType.CustomizationFormText = "Background Type";
        itemMapBackgroundType.Location = new Point(0, 56);
        itemMapBackgroundType.Name = "itemMapBackgroundType";
        itemMapBackgroundType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemMapBackgroundType.Size = new Size(400, 28);
        itemMapBackgroundType.Text = "Background Type";
        itemMapBackgroundType.TextSize = new Size(145, 13);

        // cmbBackgroundType
        controlIdExtender.SetControlId(cmbBackgroundType, null);
        cmbBackgroundType.Location = new Point(164, 124);
        cmbBackgroundType.Name = "cmbBackgroundType";
        cmbBackgroundType.Size = new Size(235, 20);
        cmbBackgroundType.StyleController = layoutControl1;
        cmbBackgroundType.TabIndex = 11;

        // itemCmbMapItemAnimationEffect
        itemCmbMapItemAnimationEffect.Control = cmbMapItemAnimationEffect;
        itemCmbMapItemAnimationEffect.Location = new Point(0, 182);
        itemCmbMapItemAnimationEffect.Name = "itemCmbMapItemAnimationEffect";
        itemCmbMapItemAnimationEffect.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemCmbMapItemAnimationEffect.Size = new Size(400, 28);
        itemCmbMapItemAnimationEffect.Text = "MapItemAlarmAnimationEffect";
        itemCmbMapItemAnimationEffect.TextSize = new Size(145, 13);

        // cmbMapItemAnimationEffect
        controlIdExtender.SetControlId(cmbMapItemAnimationEffect, null);
        cmbMapItemAnimationEffect.Location = new Point(164, 250);
        cmbMapItemAnimationEffect.Name = "cmbMapItemAnimationEffect";
        cmbMapItemAnimationEffect.Size = new Size(235, 20);
        cmbMapItemAnimationEffect.StyleController = layoutControl1;
        cmbMapItemAnimationEffect.TabIndex = 12;

        // itemBackgroundRenderMode
        itemBackgroundRenderMode.Control = cmbBackgroundRenderMode;
        itemBackgroundRenderMode.Location = new Point(0, 84);
        itemBackgroundRenderMode.Name = "itemBackgroundRenderMode";
        itemBackgroundRenderMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
        itemBackgroundRenderMode.Size = new Size(400, 28);
        itemBackgroundRenderMode.Text = "Background Render Mode";
        itemBackgroundRenderMode.TextSize = new Size(145, 13);

        // cmbBackgroundRenderMode
        controlIdExtender.SetControlId(cmbBackgroundRenderMode, null);
        cmbBackgroundRenderMode.Location = new Point(164, 152);
        cmbBackgroundRenderMode.Name = "cmbBackgroundRenderMode";
        cmbBackgroundRenderMode.Size = new Size(235, 20);
        cmbBackgroundRenderMode.StyleController = layoutControl1;
        cmbBackgroundRenderMode.TabIndex = 13;

        // emptySpaceItem4
        emptySpaceItem4.AllowHotTrack = false;
        emptySpaceItem4.Location = new Point(754, 40);
        emptySpaceItem4.Name = "emptySpaceItem4";
        emptySpaceItem4.Size = new Size(485, 267);
        emptySpaceItem4.TextSize = new Size(0, 0);

        // groupPreview
        groupPreview.Items.AddRange(new BaseLayoutItem[] { layoutControlItem1 });
        groupPreview.Location = new Point(406, 40);
        groupPreview.Name = "groupPreview";
        groupPreview.Padding = new DevExpress.XtraLayout.Utils.Padding(2, 2, 2, 2);
        groupPreview.Size = new Size(348, 267);

        // layoutControlItem1
        layoutControlItem1.Control = pictureEdit;
        layoutControlItem1.Location = new Point(0, 0);
        layoutControlItem1.MaxSize = new Size(338, 0);
        layoutControlItem1.MinSize = new Size(338, 24);
        layoutControlItem1.Name = "layoutControlItem1";
        layoutControlItem1.Size = new Size(338, 236);
        layoutControlItem1.SizeConstraintsType = SizeConstraintsType.Custom;
        layoutControlItem1.TextSize = new Size(0, 0);
        layoutControlItem1.TextVisible = false;

        // pictureEdit
        controlIdExtender.SetControlId(pictureEdit, null);
        pictureEdit.Location = new Point(413, 68);
        pictureEdit.MinimumSize = new Size(334, 0);
        pictureEdit.Name = "pictureEdit";
        pictureEdit.Properties.ShowEditMenuItem = DevExpress.Utils.DefaultBoolean.False;
        pictureEdit.Properties.ShowMenu = false;
        pictureEdit.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Zoom;
        pictureEdit.Size = new Size(334, 232);
        pictureEdit.StyleController = layoutControl1;
        pictureEdit.TabIndex = 8;

        // ObjectMapDetailsView
        AutoScaleDimensions = new SizeF(6F, 13F);
        AutoScaleMode = AutoScaleMode.Font;
        controlIdExtender.SetControlId(this, null);
        Name = "ObjectMapDetailsView";
        Size = new Size(1239, 327);
        Load += ObjectMapDetailControlLoad;
        ((ISupportInitialize)layoutControl1).EndInit();
        layoutControl1.ResumeLayout(false);
        ((ISupportInitialize)layoutControlGroup1).EndInit();
        ((ISupportInitialize)emptySpaceItem1).EndInit();
        ((ISupportInitialize)layoutControlItemToolbar).EndInit();
        ((ISupportInitialize)txtDescription.Properties).EndInit();
        ((ISupportInitialize)itemDescription).EndInit();
        ((ISupportInitialize)txtName.Properties).EndInit();
        ((ISupportInitialize)itemName).EndInit();
        ((ISupportInitialize)groupGeneral).EndInit();
        ((ISupportInitialize)layoutControlItem2).EndInit();
        ((ISupportInitialize)txtID.Properties).EndInit();
        ((ISupportInitialize)itemMapBackgroundType).EndInit();
        ((ISupportInitialize)cmbBackgroundType.Properties).EndInit();
        ((ISupportInitialize)itemCmbMapItemAnimationEffect).EndInit();
        ((ISupportInitialize)cmbMapItemAnimationEffect.Properties).EndInit();
        ((ISupportInitialize)itemBackgroundRenderMode).EndInit();
        ((ISupportInitialize)cmbBackgroundRenderMode.Properties).EndInit();
        ((ISupportInitialize)emptySpaceItem4).EndInit();
        ((ISupportInitialize)groupPreview).EndInit();
        ((ISupportInitialize)layoutControlItem1).EndInit();
        ((ISupportInitialize)pictureEdit.Properties).EndInit();
        ResumeLayout(false);
    }

    #endregion designer
}
