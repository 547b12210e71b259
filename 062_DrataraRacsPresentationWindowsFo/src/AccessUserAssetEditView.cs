/*
 * Edit form for a single access-user asset, built on DevExpress editors inside layout groups. A
 * presenter fills the lookups through the Fill* methods, loads an entity with FillControls, and
 * reads the edited values back through the getter properties. Edit-value changes and the serial
 * button's click go to EventsHandler, which can answer by calling PrepareControlsForRkdKey or
 * ShowEditControlForHireTimeoutMode. The group list depends on shared state: GetGroups chooses
 * between the full and the read-write list according to _disableGroupSelection, so
 * FillReadWriteGroups must run before FillGroups unless LockGroupChangeButton has already set the
 * flag.
 */
using Dratara.Cytabex.Presentation.WindowsForms.Views;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Drawing;
  using System.Linq;
  using System.Windows.Forms;
  using DevExpress.Utils;
  using DevExpress.XtraEditors;
  using DevExpress.XtraEditors.Controls;
  using DevExpress.XtraEditors.Mask;
  using DevExpress.XtraEditors.Repository;
  using DevExpress.XtraLayout.Utils;
  using Dratara.Application.Commands;
  using Dratara.Application.Views.StandardView.Common;
  using Dratara.Domain.Common.Entities;
  using Dratara.Domain.Core.Entities;
  using Dratara.Infrastructure.Utils.Extensions;
  using Dratara.Infrastructure.Utils.Helpers;
  using Dratara.Presentation.Utils.Extensions;
  using Dratara.Presentation.Utils.Helpers;
  using Dratara.Presentation.WindowsForms.Core;
  using Dratara.Presentation.WindowsForms.StandardView.Core;
  using Dratara.Racs.Application.Views.StandardView;
  using Dratara.Racs.Domain.MainModule.Entities;

  public class AccessUserAssetEditView : EditView, IAccessUserAssetEditView
  {
    /// <summary>
    /// Set only by LockGroupChangeButton. It chooses which list GetGroups returns and whether
    /// command code 4 leaves lueGroup read-only.
    /// </summary>
    private bool _disableGroupSelection;
    /// <summary>
    /// Full group list, kept as a copy from FillGroups and used only while group selection is
    /// locked.
    /// </summary>
    private List<AccessUserGroup> _groups;
    /// <summary>
    /// Groups that can be picked while selection is unlocked, stored by reference from
    /// FillReadWriteGroups. It must be set before GetGroups runs in that state, because ToList on a
    /// null list throws.
    /// </summary>
    private IList<AccessUserGroup> _readWriteGroups;

    public RepositoryItemImageComboBox _hireTimeoutModesRepositoryItem { get; set; }

    public AccessUserAssetEditView()
    {
      // Must run first, because every control used below is created in InitializeComponent.
      InitializeComponent();
      _hireTimeoutModesRepositoryItem =
        RepositoryItemHelper.CreateItemImageComboBox(null);
      InitializePictureEditControl();
      // These handlers are wired here rather than in the designer code. Each value change in the
      // type or hire-timeout combo reaches the presenter through the On* methods further down.
      lueType.EditValueChanged += LueTypeEditValueChanged;
      cmbHireTimeoutMode.EditValueChanged += LueHireTimeoutEditValueChanged;

      // Replaces the designer image on the serial-number glyph button (index 0) with a system SVG
      // image drawn at 16x16. A click on that button asks the presenter to read a serial from a
      // reader.
      txtSerialNumber.Properties.Buttons[0].ImageOptions.SvgImage =
        SystemImageService.GetSvgSystemObjectImage((Int16)1025,
                                                   (Int16)33);
      txtSerialNumber.Properties.Buttons[0].ImageOptions.SvgImageSize = new Size(16, 16);
      txtSerialNumber.Properties.Buttons[0].Click += ReadSerialFromReader;
    }

    /// <summary>
    /// Shows a grey placeholder SVG clipped at 0.8 scale. A double-click opens an image load, after
    /// which the picture is stretched to fit.
    /// </summary>
    private void InitializePictureEditControl()
    {
      pictureEditControl.PictureEdit.SetSvgImage("asset_grey");
      pictureEditControl.PictureEdit.SvgImageSizeScaleFactor = 0.8D;
      pictureEditControl.PictureEdit.Properties.SizeMode = PictureSizeMode.Clip;
      pictureEditControl.PictureEdit.MouseDoubleClick += PictureEditMouseDoubleClick;
    }

    private void PictureEditMouseDoubleClick(object sender, MouseEventArgs e)
    {
      pictureEditControl.PictureEdit.LoadImage();
      pictureEditControl.PictureEdit.Properties.SizeMode = PictureSizeMode.Stretch;
    }

    /// <summary>
    /// Index 1 of lueGroup's buttons is the Delete button added in the designer; pressing it clears
    /// the selection to null.
    /// </summary>
    private void LueGroupButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Delete) lueGroup.EditValue = null;
    }

    private void LueTypeButtonClick(object sender, ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == ButtonPredefines.Delete) lueType.EditValue = null;
    }

    private void LueTypeEditValueChanged(object sender, EventArgs e)
    {
      OnChangeAssetType((Int32?)lueType.EditValue);
    }

    private void LueHireTimeoutEditValueChanged(object sender, EventArgs e)
    {
      // The combo's items are Byte values, see FillHireTimeoutModes. The value is read as a
      // nullable byte, so clearing the combo passes null on to the presenter.
      OnChangedHireTimeoutMode(cmbHireTimeoutMode.EditValue.AsNullableByteValue());
    }

    private void ReadSerialFromReader(Object sender, EventArgs e)
    {
      OnReadSerialFromReader();
    }

    protected override void OnViewLoad()
    {
      base.OnViewLoad();
      // Runs after the base load, so the base view is set up before the layout groups of
      // layoutControl2 are matched.
      this.MatchViewToLayoutControlGroupsStates(layoutControl2);
    }

    #region Command state

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Code 1 is dropped without calling the base, so that command's state never reaches the base
      // view. Code 4 applies the base state and then forces the ID field read-only. The group
      // editor follows _disableGroupSelection, so unlocking depends on that flag rather than on
      // commandState.
      switch (command.CommandCode)
      {
        case 1:
          break;

        case 4:
          base.SetCommandState(command,
                               commandState);
          txtID.Properties.ReadOnly = true;
          if (_disableGroupSelection)
            lueGroup.Properties.ReadOnly = true;
          else
            lueGroup.Properties.ReadOnly = false;

          break;

        default:
          base.SetCommandState(command,
                               commandState);
          break;
      }
    }

    /// <summary>
    /// Resets the editors to empty. The period picker goes back to 1, the same default the designer
    /// gives it, rather than null. The picture is left unchanged.
    /// </summary>
    public override void ClearControls()
    {
      txtID.Text = String.Empty;
      txtAssetName.Text = String.Empty;
      txtSerialNumber.Text = String.Empty;
      txtDescription.Text = String.Empty;
      lueGroup.EditValue = null;
      lueType.EditValue = null;
      lueAuthenticationPolicy.EditValue = null;
      lueTwoUserCollectionSchedule.EditValue = null;
      depositorKeyPositionPopupEditControl.EditValue = null;
      cmbHireTimeoutMode.EditValue = null;
      luePeriodPicker.EditValue = 1;
    }

    protected override void SetActiveControl()
    {
      ActiveControl = txtAssetName;
    }

    #endregion

    /// <summary>
    /// Only the name, description and serial editors receive error markers. Errors for the other
    /// fields have no control attached here.
    /// </summary>
    public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
    {
      this.ShowErrors(validationResult,
                      txtAssetName,
                      txtDescription,
                      txtSerialNumber);
    }

    /// <summary>
    /// Hides the base property with a typed view. The getter casts, so a handler that doesn't
    /// implement IAccessUserAssetEditViewEvents makes every read throw.
    /// </summary>
    public new IAccessUserAssetEditViewEvents EventsHandler
    {
      get { return (IAccessUserAssetEditViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillPeriods(Dictionary<int, string> periods)
    {
      // The anonymous Value and Description members match the ValueMember and DisplayMember set on
      // luePeriodPicker in InitializeComponent. BeginUpdate and EndUpdate wrap the rebind so it
      // happens as one update.
      luePeriodPicker.Properties.BeginUpdate();
      luePeriodPicker.Properties.DataSource = periods.Select(period => new { Value = period.Key,
                                                                             Description = period.Value });
      luePeriodPicker.Properties.EndUpdate();
    }

    public void FillControls(AccessUserAsset accessUserAsset)
    {
      // A null asset leaves every control as it was; it does not clear them.
      if (accessUserAsset == null)
      {
        return;
      }
      txtID.Text = "{0}".FormatWith(accessUserAsset.ID);
      txtAssetName.Text = accessUserAsset.Name;
      txtSerialNumber.Text = accessUserAsset.SerialNumber;
      txtDescription.Text = accessUserAsset.Description;
      // The photo is applied only when it converts to an image. Otherwise the current picture,
      // such as the grey placeholder, stays in place.
      Image image = accessUserAsset.Photo.FromByteArray();
      if (image != null)
      {
        pictureEditControl.PictureEdit.Image = image;
        pictureEditControl.PictureEdit.Properties.SizeMode = PictureSizeMode.Stretch;
      }

      // HireTimeout is decoded by mode. In mode 1 it is minutes after midnight, so 90 shows 01:30
      // in the time editor. In mode 2 it is minutes divided by 60 for the period picker, so 120
      // selects period 2. Any other mode leaves both editors untouched. HireTimeout must have a
      // value in modes 1 and 2.
      cmbHireTimeoutMode.EditValue = accessUserAsset.HireTimeoutMode;
      if (accessUserAsset.HireTimeoutMode == 1)
        timeEditHireTimeout.Time = DateTime.Now.Date.AddMinutes((double)accessUserAsset.HireTimeout.Value);
      else if (accessUserAsset.HireTimeoutMode == 2)
        luePeriodPicker.EditValue = accessUserAsset.HireTimeout.Value / 60;

      lueGroup.EditValue = accessUserAsset.GroupID;
      lueType.EditValue = accessUserAsset.TypeID;
      // A missing authentication policy ID falls back to 2, so this lookup is never left empty on
      // load.
      lueAuthenticationPolicy.EditValue = accessUserAsset.AuthenticationPolicyID ?? 2;
      lueTwoUserCollectionSchedule.EditValue = accessUserAsset.TwoUserCollectionScheduleID;

      // The fixed position is loaded only when the asset's Type is present and IsRkdKey holds.
      // Otherwise the popup keeps its previous value.
      if (accessUserAsset.Type != null && accessUserAsset.Type.IsRkdKey())
      {
        depositorKeyPositionPopupEditControl.EditValue = accessUserAsset.FixedPosition;
      }
    }

    public void FillGroups(IList<AccessUserGroup> groups)
    {
      // Copies the list and rebinds lueGroup. Unless selection is locked, GetGroups shows
      // _readWriteGroups, so the list passed in here is not what appears.
      _groups = groups.ToList();
      lueGroup.Properties.DataSource = GetGroups();
    }

    public void FillReadWriteGroups(IList<AccessUserGroup> readWriteGroups)
    {
      _readWriteGroups = readWriteGroups;
    }
    private List<AccessUserGroup> GetGroups()
    {
      // Locked returns the stored _groups itself; unlocked returns a new list built from
      // _readWriteGroups.
      return _disableGroupSelection ? _groups : _readWriteGroups.ToList();
    }

    public void FillAssetTypes(IList<AccessUserAssetType> assetTypes)
    {
      lueType.Properties.DataSource = assetTypes;
    }

    public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
    {
      lueAuthenticationPolicy.Properties.DataSource = authenticationPolicies;
    }

    public void FillScheduleList(IList<Schedule> schedules)
    {
      lueTwoUserCollectionSchedule.Properties.DataSource = schedules;
    }

    public void FillHireTimeoutModes(IList<ListItem> hireTimeoutModes)
    {
      // Items are added as Byte values. This keeps EditValue a byte, as AsNullableByteValue
      // expects in the change handler and in HireTimeoutMode.
      cmbHireTimeoutMode.AddItemsFromListItems(hireTimeoutModes,
                                               typeof(Byte));
    }

    public void PrepareControlsForRkdKey(Boolean isRkdKey)
    {
      // For an RKD key, the reader button is shown and input is limited by a regex mask to at most
      // 19 digits. The host is resized to 465 px, or to 340 px otherwise, to fit the advanced
      // group. The mask is switched off again in the other branch, so the digit limit applies only
      // while the key type is selected.
      if (isRkdKey)
      {
        txtSerialNumber.Properties.Buttons[0].Visible = true;
        txtSerialNumber.Properties.Mask.MaskType = MaskType.RegEx;
        txtSerialNumber.Properties.Mask.EditMask = "[0-9]{0,19}";
        Parent.Height = 465;
        groupAdvancedSettings.Visibility = LayoutVisibility.Always;
      }
      else
      {
        txtSerialNumber.Properties.Buttons[0].Visible = false;
        txtSerialNumber.Properties.Mask.MaskType = MaskType.None;
        Parent.Height = 340;
        groupAdvancedSettings.Visibility = LayoutVisibility.Never;
      }
    }

    public void ShowEditControlForHireTimeoutMode(int? hireTimeoutModeId)
    {
      // Null leaves visibility unchanged. Mode 0 hides both timeout editors, 1 shows the time
      // editor, and 2 shows the period picker. Any other value falls through and changes nothing.
      if (hireTimeoutModeId == null)
      {
        return;
      }
      switch (hireTimeoutModeId)
      {
        case 0:
          itemTimeEditHireTimeout.Visibility = LayoutVisibility.Never;
          itemPeriodPicker.Visibility = LayoutVisibility.Never;
          break;
        case 1:
          itemTimeEditHireTimeout.Visibility = LayoutVisibility.Always;
          itemPeriodPicker.Visibility = LayoutVisibility.Never;
          break;
        case 2:
          itemTimeEditHireTimeout.Visibility = LayoutVisibility.Never;
          itemPeriodPicker.Visibility = LayoutVisibility.Always;
          break;
      }
    }

    public void SetSerialNumberActiveControl()
    {
      // Focuses the name editor but also hides that item's content, so the name field is focused
      // while not shown.
      ActiveControl = txtAssetName;
      itemName.ContentVisible = false;
    }

    public void MatchViewHeightToDefaultValueEditMode()
    {
      // Shrinks the host by 30 px from its current height, so each further call shrinks it again.
      panelControl1.MinimumSize = new Size(0, 100);
      Parent.Height -= 30;
    }

    public void LockGroupChangeButton()
    {
      // Hides the drop-down button (index 0), makes the editor read-only, and sets the flag before
      // GetGroups. The data source therefore switches to the full _groups list, so an assigned
      // group outside the read-write list can still be displayed.
      lueGroup.Properties.Buttons[0].Visible = false;
      lueGroup.Properties.ReadOnly = true;
      _disableGroupSelection = true;
      lueGroup.Properties.DataSource = GetGroups();
    }

    public void LockGroupClearButton()
    {
      // Hides only the Delete button (index 1). Selection through the drop-down stays available.
      lueGroup.Properties.Buttons[1].Visible = false;
    }

    public String AssetName
    {
      get { return txtAssetName.Text; }
    }

    public Int32 AuthenticationPolicyId
    {
      // Read as a byte and widened to Int32. IDs outside the byte range would not pass through
      // this getter.
      get { return lueAuthenticationPolicy.EditValue.AsByteValue(); }
    }

    public Int32 TwoUserCollectionScheduleId
    {
      get { return lueTwoUserCollectionSchedule.EditValue.AsIntValue(); }
    }

    public Int16 FixedPosition
    {
      get { return depositorKeyPositionPopupEditControl.SelectedFixedPosition; }
    }

    public String SerialNumber
    {
      get { return txtSerialNumber.Text; }
    }

    public String Description
    {
      get { return txtDescription.Text; }
    }

    public Byte[] Photo
    {
      get
      {
        // Resizes whatever image is shown to 256x256 before converting it to bytes, so the stored
        // photo always has that size.
        return pictureEditControl.PictureEdit.Image.ResizeImage(256,
                                                                256).ToByteArray();
      }
    }

    public Int32? GroupID
    {
      get { return lueGroup.EditValue.AsNullableIntValue(); }
    }

    public Int32? TypeID
    {
      get { return lueType.EditValue.AsNullableIntValue(); }
    }


    public void SetLastReadSerialNumber(String lastReadValue)
    {
      // Writes EditValue rather than Text, so the serial-number mask also applies to a value read
      // by the reader.
      txtSerialNumber.EditValue = lastReadValue;
    }

    public Byte HireTimeoutMode
    {
      get
      {
        // Calls Value on the nullable result, so reading this with no mode selected throws
        // InvalidOperationException.
        return cmbHireTimeoutMode.EditValue.AsNullableByteValue().Value;
      }
    }

    public DateTime HireTime
    {
      // Only the time of day matters here: FillControls builds it from today's date plus minutes.
      get { return timeEditHireTimeout.Time; }
    }

    public int HirePeriodInHours
    {
      get
      {
        // Read as a short from the period picker's Value member and widened to int.
        return luePeriodPicker.EditValue.AsShortValue();
      }
    }

    #region Events

    /// <summary>
    /// Each On* method forwards to EventsHandler, and does nothing when no handler is set.
    /// </summary>
    public void OnTestCommand()
    {
      EventsHandler?.OnTestCommand();
    }

    public void OnReadSerialFromReader()
    {
      EventsHandler?.OnReadSerialFromReader();
    }

    public void OnChangeAssetType(Int32? assetTypeId)
    {
      EventsHandler?.OnChangeAssetType(assetTypeId);
    }

    public void OnChangedHireTimeoutMode(int? hireTimeoutModeId)
    {
      EventsHandler?.OnChangedHireTimeoutMode(hireTimeoutModeId);
    }

    #endregion

    #region Localization

    public string LabelHireTimeoutMode
    {
      // Text and CustomizationFormText get the same value so the caption and the customization
      // form agree. LabelType below sets only Text.
      set { itemHireTimeoutMode.Text = itemHireTimeoutMode.CustomizationFormText = value; }
    }

    public string LabelTimeEditHireTimeout
    {
      set { itemTimeEditHireTimeout.Text = itemTimeEditHireTimeout.CustomizationFormText = value; }
    }

    public string LabelPeriodPicker
    {
      set { itemPeriodPicker.Text = itemPeriodPicker.CustomizationFormText = value; }
    }

    public String LabelName
    {
      set { itemName.Text = itemName.CustomizationFormText = value; }
    }

    public String LabelSerialNumber
    {
      set { itemSerialNumber.Text = itemSerialNumber.CustomizationFormText = value; }
    }

    public String LabelGroup
    {
      set { itemGroup.Text = itemGroup.CustomizationFormText = value; }
    }

    public String LabelType
    {
      set { itemType.Text = value; }
    }

    public String LabelDescription
    {
      set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
    }

    public String ReadSerialNumberFromReaderText
    {
      set
      {
        // The SuperToolTip on the serial glyph button is created on first use, and later calls
        // reuse and re-set it.
        SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
        args.Title.Text = value;
        if (txtSerialNumber.Properties.Buttons[0].SuperTip == null)
        {
          txtSerialNumber.Properties.Buttons[0].SuperTip = new SuperToolTip();
        }
        txtSerialNumber.Properties.Buttons[0].SuperTip.Setup(args);
      }
    }

    public String GroupGeneralText
    {
      set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
    }

    public String ComboBoxGroupNullText
    {
      set { lueGroup.Properties.NullText = value; }
    }

    public String ComboBoxGroupColumnNameCaption
    {
      set
      {
        // Column 1 is the display-name column added in the designer. The count check skips the
        // caption when the columns have not been created.
        if (lueGroup.Properties.Columns.Count > 1)
          lueGroup.Properties.Columns[1].Caption = value;
      }
    }

    public String ComboBoxGroupClearButtonText
    {
      set
      {
        SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
        args.Title.Text = value;

        // Button 1 is lueGroup's Delete button. The tooltip is set only when that button exists,
        // and LockGroupClearButton hides it without removing it.
        if (lueGroup.Properties.Buttons.Count > 1)
        {
          if (lueGroup.Properties.Buttons[1].SuperTip == null)
          {
            lueGroup.Properties.Buttons[1].SuperTip = new SuperToolTip();
          }
          lueGroup.Properties.Buttons[1].SuperTip.Setup(args);
        }
      }
    }

    public String ComboBoxTypeNullText
    {
      set { lueType.Properties.NullText = value; }
    }

    public String ComboBoxTypeColumnNameCaption
    {
      set
      {
        if (lueType.Properties.Columns.Count > 1)
          lueType.Properties.Columns[1].Caption = value;
      }
    }

    public String ComboBoxTypeClearButtonText
    {
      set
      {
        SuperToolTipSetupArgs args = new SuperToolTipSetupArgs();
        args.Title.Text = value;
        if (lueType.Properties.Buttons.Count > 1)
        {
          if (lueType.Properties.Buttons[1].SuperTip == null)
          {
            lueType.Properties.Buttons[1].SuperTip = new SuperToolTip();
          }
          lueType.Properties.Buttons[1].SuperTip.Setup(args);
        }
      }
    }

    public String NoneImageText
    {
      set { pictureEditControl.PictureEdit.Properties.NullText = value; }
    }

    public String NoneText
    {
      // Writes the same NullText as ComboBoxGroupNullText, so whichever of the two is set last is
      // shown.
      set { lueGroup.Properties.NullText = value; }
    }

    public String GroupAdvancedSettingsText
    {
      set { groupAdvancedSettings.Text = groupAdvancedSettings.CustomizationFormText = value; }
    }

    public String LabelDefaultIdentificationMode
    {
      set { itemAuthenticationPolicy.Text = itemAuthenticationPolicy.CustomizationFormText = value; }
    }

    public String LabelTwoUserCollectionSchedule
    {
      set { itemTwoUserCollectionSchedule.Text = itemTwoUserCollectionSchedule.CustomizationFormText = value; }
    }

    public String LabelFixedPosition
    {
      set { itemFixedPosition.Text = itemFixedPosition.CustomizationFormText = value; }
    }

    public String ComboBoxAuthenticationPolicyColumnNameCaption
    {
      set
      {
        if (lueAuthenticationPolicy.Properties.Columns.Count > 1)
          lueAuthenticationPolicy.Properties.Columns[1].Caption = value;
      }
    }

    public String ComboBoxTwoUserCollectionScheduleColumnNameCaption
    {
      set
      {
        if (lueTwoUserCollectionSchedule.Properties.Columns.Count > 1)
          lueTwoUserCollectionSchedule.Properties.Columns[1].Caption = value;
      }
    }

    public String KeyDepositorPositionChooserBtnNoneText
    {
      set { depositorKeyPositionPopupEditControl.NoneBtnText = value; }
    }

    public override void DisposeView()
    {
      // The shown image is disposed first, then the picture editor, and only then does the base
      // view clean up.
      pictureEditControl.PictureEdit.Image?.Dispose();
      pictureEditControl.PictureEdit.Dispose();

      base.DisposeView();
    }

    #endregion

    #region Component Designer generated code

    /// <summary>
    ///  Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // Disposes the designer's component container only when called from Dispose(true), then
      // passes on to the base.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    ///  Required method for Designer support - do not modify
    ///  the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessUserAssetEditView));
      EditorButtonImageOptions editorButtonImageOptions1 = new EditorButtonImageOptions();
      SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
      SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
      SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
      SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
      layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
      luePeriodPicker = new DevExpress.XtraEditors.LookUpEdit();
      cmbHireTimeoutMode = new DevExpress.XtraEditors.ImageComboBoxEdit();
      timeEditHireTimeout = new DevExpress.XtraEditors.TimeEdit();
      depositorKeyPositionPopupEditControl = new DepositorKeyPositionPopupEditControl();
      lueType = new DevExpress.XtraEditors.LookUpEdit();
      panelControl1 = new DevExpress.XtraEditors.PanelControl();
      pictureEditControl = new Dratara.Presentation.WindowsForms.Core.CustomPictureEditControl();
      lueGroup = new DevExpress.XtraEditors.LookUpEdit();
      txtAssetName = new DevExpress.XtraEditors.TextEdit();
      txtDescription = new DevExpress.XtraEditors.MemoEdit();
      txtID = new DevExpress.XtraEditors.TextEdit();
      txtSerialNumber = new DevExpress.XtraEditors.ButtonEdit();
      lueTwoUserCollectionSchedule = new DevExpress.XtraEditors.LookUpEdit();
      lueAuthenticationPolicy = new DevExpress.XtraEditors.LookUpEdit();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      groupAdvancedSettings = new DevExpress.XtraLayout.LayoutControlGroup();
      itemAuthenticationPolicy = new DevExpress.XtraLayout.LayoutControlItem();
      itemTwoUserCollectionSchedule = new DevExpress.XtraLayout.LayoutControlItem();
      itemFixedPosition = new DevExpress.XtraLayout.LayoutControlItem();
      itemTimeEditHireTimeout = new DevExpress.XtraLayout.LayoutControlItem();
      itemHireTimeoutMode = new DevExpress.XtraLayout.LayoutControlItem();
      itemPeriodPicker = new DevExpress.XtraLayout.LayoutControlItem();
      groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
      itemID = new DevExpress.XtraLayout.LayoutControlItem();
      itemName = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      itemType = new DevExpress.XtraLayout.LayoutControlItem();
      itemSerialNumber = new DevExpress.XtraLayout.LayoutControlItem();
      itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
      itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
      emptySpaceItem11 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
      tabbedControlGroup1 = new DevExpress.XtraLayout.TabbedControlGroup();
      layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
      emptySpaceItem4 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem5 = new DevExpress.XtraLayout.EmptySpaceItem();
      emptySpaceItem6 = new DevExpress.XtraLayout.EmptySpaceItem();
      ((System.ComponentModel.ISupportInitialize)layoutControlBase).BeginInit();
      layoutControlBase.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)errorProvider).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl2).BeginInit();
      layoutControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)luePeriodPicker.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)cmbHireTimeoutMode.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)timeEditHireTimeout.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lueType.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
      panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)lueGroup.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)txtAssetName.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)txtID.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)txtSerialNumber.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lueTwoUserCollectionSchedule.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)lueAuthenticationPolicy.Properties).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)groupAdvancedSettings).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemAuthenticationPolicy).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemTwoUserCollectionSchedule).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemFixedPosition).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemTimeEditHireTimeout).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemHireTimeoutMode).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemPeriodPicker).BeginInit();
      ((System.ComponentModel.ISupportInitialize)groupGeneral).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemID).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemName).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemType).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemSerialNumber).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemGroup).BeginInit();
      ((System.ComponentModel.ISupportInitialize)itemDescription).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).BeginInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).BeginInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).BeginInit();
      SuspendLayout();
      // 
      // btnOK
      // 
      btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
      btnOK.Appearance.Options.UseBackColor = true;
      controlIdExtender.SetControlId(btnOK, null);
      btnOK.Location = new Point(272, 2);
      // 
      // btnCancel
      // 
      controlIdExtender.SetControlId(btnCancel, null);
      btnCancel.Location = new Point(362, 2);
      // 
      // layoutControlBase
      // 
      layoutControlBase.AllowCustomization = false;
      controlIdExtender.SetControlId(layoutControlBase, null);
      layoutControlBase.Location = new Point(0, 476);
      layoutControlBase.OptionsView.UseDefaultDragAndDropRendering = false;
      layoutControlBase.Size = new Size(450, 28);
      layoutControlBase.Controls.SetChildIndex(btnCancel, 0);
      layoutControlBase.Controls.SetChildIndex(btnOK, 0);
      // 
      // lblError
      // 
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
      lblError.Size = new Size(450, 20);
      // 
      // layoutControl2
      // 
      controlIdExtender.SetControlId(layoutControl2, null);
      layoutControl2.Controls.Add(luePeriodPicker);
      layoutControl2.Controls.Add(cmbHireTimeoutMode);
      layoutControl2.Controls.Add(timeEditHireTimeout);
      layoutControl2.Controls.Add(depositorKeyPositionPopupEditControl);
      layoutControl2.Controls.Add(lueType);
      layoutControl2.Controls.Add(panelControl1);
      layoutControl2.Controls.Add(lueGroup);
      layoutControl2.Controls.Add(txtAssetName);
      layoutControl2.Controls.Add(txtDescription);
      layoutControl2.Controls.Add(txtID);
      layoutControl2.Controls.Add(txtSerialNumber);
      layoutControl2.Controls.Add(lueTwoUserCollectionSchedule);
      layoutControl2.Controls.Add(lueAuthenticationPolicy);
      layoutControl2.Dock = DockStyle.Fill;
      layoutControl2.Location = new Point(0, 20);
      layoutControl2.Name = "layoutControl2";
      layoutControl2.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new Rectangle(497, 16, 650, 400);
      layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
      layoutControl2.Root = layoutControlGroup1;
      layoutControl2.Size = new Size(450, 456);
      layoutControl2.TabIndex = 2;
      layoutControl2.Text = "layoutControl2";
      // 
      // luePeriodPicker
      // 
      controlIdExtender.SetControlId(luePeriodPicker, null);
      luePeriodPicker.EditValue = 1;
      luePeriodPicker.Location = new Point(174, 397);
      luePeriodPicker.Name = "luePeriodPicker";
      luePeriodPicker.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      luePeriodPicker.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "Description") });
      luePeriodPicker.Properties.DisplayMember = "Description";
      luePeriodPicker.Properties.NullText = "";
      luePeriodPicker.Properties.ShowHeader = false;
      luePeriodPicker.Properties.TextEditStyle = TextEditStyles.Standard;
      luePeriodPicker.Properties.ValueMember = "Value";
      luePeriodPicker.Size = new Size(265, 20);
      luePeriodPicker.StyleController = layoutControl2;
      luePeriodPicker.TabIndex = 30;
      // 
      // cmbHireTimeoutMode
      // 
      controlIdExtender.SetControlId(cmbHireTimeoutMode, null);
      cmbHireTimeoutMode.Location = new Point(174, 369);
      cmbHireTimeoutMode.Name = "cmbHireTimeoutMode";
      cmbHireTimeoutMode.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      cmbHireTimeoutMode.Size = new Size(265, 20);
      cmbHireTimeoutMode.StyleController = layoutControl2;
      cmbHireTimeoutMode.TabIndex = 29;
      // 
      // timeEditHireTimeout
      // 
      controlIdExtender.SetControlId(timeEditHireTimeout, null);
      timeEditHireTimeout.EditValue = new DateTime(2021, 3, 11, 8, 0, 0, 0);
      timeEditHireTimeout.Location = new Point(174, 425);
      timeEditHireTimeout.Name = "timeEditHireTimeout";
      timeEditHireTimeout.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      timeEditHireTimeout.Properties.MaskSettings.Set("mask", "t");
      timeEditHireTimeout.Size = new Size(265, 20);
      timeEditHireTimeout.StyleController = layoutControl2;
      timeEditHireTimeout.TabIndex = 28;
      // 
      // depositorKeyPositionPopupEditControl
      // 
      controlIdExtender.SetControlId(depositorKeyPositionPopupEditControl, null);
      depositorKeyPositionPopupEditControl.Location = new Point(174, 339);
      depositorKeyPositionPopupEditControl.MinimumSize = new Size(0, 22);
      depositorKeyPositionPopupEditControl.Name = "depositorKeyPositionPopupEditControl";
      depositorKeyPositionPopupEditControl.Size = new Size(265, 22);
      depositorKeyPositionPopupEditControl.TabIndex = 25;
      // 
      // lueType
      // 
      controlIdExtender.SetControlId(lueType, null);
      lueType.Location = new Point(237, 84);
      lueType.Name = "lueType";
      lueType.Properties.AllowNullInput = DefaultBoolean.True;
      lueType.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
      lueType.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("ID", "ID"), new LookUpColumnInfo("DisplayName", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
      lueType.Properties.DisplayMember = "DisplayName";
      lueType.Properties.ValueMember = "ID";
      lueType.Size = new Size(206, 20);
      lueType.StyleController = layoutControl2;
      lueType.TabIndex = 24;
      lueType.ButtonClick += LueTypeButtonClick;
      // 
      // panelControl1
      // 
      panelControl1.BorderStyle = BorderStyles.NoBorder;
      controlIdExtender.SetControlId(panelControl1, null);
      panelControl1.Controls.Add(pictureEditControl);
      panelControl1.Location = new Point(5, 26);
      panelControl1.Name = "panelControl1";
      panelControl1.Size = new Size(141, 220);
      panelControl1.TabIndex = 23;
      // 
      // pictureEditControl
      // 
      controlIdExtender.SetControlId(pictureEditControl, null);
      pictureEditControl.Location = new Point(0, 0);
      pictureEditControl.Name = "pictureEditControl";
      pictureEditControl.Size = new Size(140, 140);
      pictureEditControl.TabIndex = 0;
      // 
      // lueGroup
      // 
      controlIdExtender.SetControlId(lueGroup, null);
      lueGroup.Location = new Point(237, 140);
      lueGroup.Name = "lueGroup";
      lueGroup.Properties.AllowNullInput = DefaultBoolean.True;
      lueGroup.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo), new EditorButton(ButtonPredefines.Delete) });
      lueGroup.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("ID", "ID"), new LookUpColumnInfo("Name", "Name", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
      lueGroup.Properties.DisplayMember = "DisplayName";
      lueGroup.Properties.ValueMember = "ID";
      lueGroup.Size = new Size(206, 20);
      lueGroup.StyleController = layoutControl2;
      lueGroup.TabIndex = 22;
      lueGroup.ButtonClick += LueGroupButtonClick;
      // 
      // txtAssetName
      // 
      controlIdExtender.SetControlId(txtAssetName, "Name");
      txtAssetName.Location = new Point(237, 56);
      txtAssetName.Name = "txtAssetName";
      txtAssetName.Size = new Size(206, 20);
      txtAssetName.StyleController = layoutControl2;
      txtAssetName.TabIndex = 21;
      txtAssetName.Tag = "Name";
      // 
      // txtDescription
      // 
      controlIdExtender.SetControlId(txtDescription, null);
      txtDescription.Location = new Point(237, 168);
      txtDescription.Name = "txtDescription";
      txtDescription.Size = new Size(206, 76);
      txtDescription.StyleController = layoutControl2;
      txtDescription.TabIndex = 20;
      txtDescription.Tag = "Description";
      // 
      // txtID
      // 
      controlIdExtender.SetControlId(txtID, "ID");
      txtID.Location = new Point(237, 28);
      txtID.Name = "txtID";
      txtID.Properties.ReadOnly = true;
      txtID.Size = new Size(206, 20);
      txtID.StyleController = layoutControl2;
      txtID.TabIndex = 19;
      // 
      // txtSerialNumber
      // 
      controlIdExtender.SetControlId(txtSerialNumber, null);
      txtSerialNumber.Location = new Point(237, 112);
      txtSerialNumber.MaximumSize = new Size(0, 20);
      txtSerialNumber.Name = "txtSerialNumber";
      editorButtonImageOptions1.Image = (Image)resources.GetObject("editorButtonImageOptions1.Image");
      txtSerialNumber.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default) });
      txtSerialNumber.Size = new Size(206, 20);
      txtSerialNumber.StyleController = layoutControl2;
      txtSerialNumber.TabIndex = 12;
      txtSerialNumber.Tag = "SerialNumber";
      // 
      // lueTwoUserCollectionSchedule
      // 
      controlIdExtender.SetControlId(lueTwoUserCollectionSchedule, null);
      lueTwoUserCollectionSchedule.Location = new Point(174, 311);
      lueTwoUserCollectionSchedule.Name = "lueTwoUserCollectionSchedule";
      lueTwoUserCollectionSchedule.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      lueTwoUserCollectionSchedule.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("ID", "ID"), new LookUpColumnInfo("DisplayName", "Schedule", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
      lueTwoUserCollectionSchedule.Properties.DisplayMember = "DisplayName";
      lueTwoUserCollectionSchedule.Properties.NullText = "";
      lueTwoUserCollectionSchedule.Properties.PopupSizeable = false;
      lueTwoUserCollectionSchedule.Properties.ValueMember = "ID";
      lueTwoUserCollectionSchedule.Size = new Size(265, 20);
      lueTwoUserCollectionSchedule.StyleController = layoutControl2;
      lueTwoUserCollectionSchedule.TabIndex = 4;
      // 
      // lueAuthenticationPolicy
      // 
      controlIdExtender.SetControlId(lueAuthenticationPolicy, null);
      lueAuthenticationPolicy.Location = new Point(174, 283);
      lueAuthenticationPolicy.Name = "lueAuthenticationPolicy";
      lueAuthenticationPolicy.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(ButtonPredefines.Combo) });
      lueAuthenticationPolicy.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("ID", "ID"), new LookUpColumnInfo("DisplayName", "Name2", 80, FormatType.None, "", true, HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DefaultBoolean.Default) });
      lueAuthenticationPolicy.Properties.DisplayMember = "DisplayName";
      lueAuthenticationPolicy.Properties.NullText = "";
      lueAuthenticationPolicy.Properties.PopupSizeable = false;
      lueAuthenticationPolicy.Properties.ValueMember = "ID";
      lueAuthenticationPolicy.Size = new Size(265, 20);
      lueAuthenticationPolicy.StyleController = layoutControl2;
      lueAuthenticationPolicy.TabIndex = 4;
      // 
      // layoutControlGroup1
      // 
      layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { groupAdvancedSettings, groupGeneral });
      layoutControlGroup1.Name = "Root";
      layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      layoutControlGroup1.Size = new Size(450, 456);
      layoutControlGroup1.TextVisible = false;
      // 
      // groupAdvancedSettings
      // 
      groupAdvancedSettings.CustomizationFormText = "groupAdvancedSettings";
      groupAdvancedSettings.DefaultLayoutType = DevExpress.XtraLayout.Utils.LayoutType.Horizontal;
      groupAdvancedSettings.HeaderButtonsLocation = GroupElementLocation.BeforeText;
      groupAdvancedSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemAuthenticationPolicy, itemTwoUserCollectionSchedule, itemFixedPosition, itemTimeEditHireTimeout, itemHireTimeoutMode, itemPeriodPicker });
      groupAdvancedSettings.Location = new Point(0, 251);
      groupAdvancedSettings.Name = "groupAdvancedSettings";
      groupAdvancedSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      groupAdvancedSettings.Size = new Size(450, 205);
      groupAdvancedSettings.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // itemAuthenticationPolicy
      // 
      itemAuthenticationPolicy.Control = lueAuthenticationPolicy;
      itemAuthenticationPolicy.ControlAlignment = ContentAlignment.TopLeft;
      itemAuthenticationPolicy.CustomizationFormText = "Provider:";
      itemAuthenticationPolicy.Location = new Point(0, 0);
      itemAuthenticationPolicy.Name = "itemAuthenticationPolicy";
      itemAuthenticationPolicy.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemAuthenticationPolicy.Size = new Size(436, 28);
      itemAuthenticationPolicy.TextSize = new Size(151, 13);
      // 
      // itemTwoUserCollectionSchedule
      // 
      itemTwoUserCollectionSchedule.Control = lueTwoUserCollectionSchedule;
      itemTwoUserCollectionSchedule.ControlAlignment = ContentAlignment.TopLeft;
      itemTwoUserCollectionSchedule.CustomizationFormText = "Provider:";
      itemTwoUserCollectionSchedule.Location = new Point(0, 28);
      itemTwoUserCollectionSchedule.Name = "itemTwoUserCollectionSchedule";
      itemTwoUserCollectionSchedule.OptionsTableLayoutItem.ColumnIndex = 1;
      itemTwoUserCollectionSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemTwoUserCollectionSchedule.Size = new Size(436, 28);
      itemTwoUserCollectionSchedule.TextSize = new Size(151, 13);
      // 
      // itemFixedPosition
      // 
      itemFixedPosition.Control = depositorKeyPositionPopupEditControl;
      itemFixedPosition.Location = new Point(0, 56);
      itemFixedPosition.MaxSize = new Size(0, 30);
      itemFixedPosition.MinSize = new Size(172, 30);
      itemFixedPosition.Name = "itemFixedPosition";
      itemFixedPosition.OptionsTableLayoutItem.RowIndex = 1;
      itemFixedPosition.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemFixedPosition.Size = new Size(436, 30);
      itemFixedPosition.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      itemFixedPosition.TextSize = new Size(151, 13);
      // 
      // itemTimeEditHireTimeout
      // 
      itemTimeEditHireTimeout.Control = timeEditHireTimeout;
      itemTimeEditHireTimeout.Location = new Point(0, 142);
      itemTimeEditHireTimeout.Name = "itemTimeEditHireTimeout";
      itemTimeEditHireTimeout.OptionsTableLayoutItem.RowIndex = 2;
      itemTimeEditHireTimeout.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemTimeEditHireTimeout.Size = new Size(436, 28);
      itemTimeEditHireTimeout.TextSize = new Size(151, 13);
      itemTimeEditHireTimeout.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
      // 
      // itemHireTimeoutMode
      // 
      itemHireTimeoutMode.Control = cmbHireTimeoutMode;
      itemHireTimeoutMode.Location = new Point(0, 86);
      itemHireTimeoutMode.Name = "itemHireTimeoutMode";
      itemHireTimeoutMode.OptionsTableLayoutItem.ColumnIndex = 1;
      itemHireTimeoutMode.OptionsTableLayoutItem.RowIndex = 2;
      itemHireTimeoutMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemHireTimeoutMode.Size = new Size(436, 28);
      itemHireTimeoutMode.TextSize = new Size(151, 13);
      // 
      // itemPeriodPicker
      // 
      itemPeriodPicker.Control = luePeriodPicker;
      itemPeriodPicker.Location = new Point(0, 114);
      itemPeriodPicker.Name = "itemPeriodPicker";
      itemPeriodPicker.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemPeriodPicker.Size = new Size(436, 28);
      itemPeriodPicker.TextSize = new Size(151, 13);
      // 
      // groupGeneral
      // 
      groupGeneral.CustomizationFormText = "General";
      groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { itemID, itemName, layoutControlItem1, itemType, itemSerialNumber, itemGroup, itemDescription });
      groupGeneral.Location = new Point(0, 0);
      groupGeneral.Name = "groupGeneral";
      groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
      groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
      groupGeneral.Size = new Size(450, 251);
      groupGeneral.Text = "General";
      // 
      // itemID
      // 
      itemID.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      itemID.AppearanceItemCaption.Options.UseFont = true;
      itemID.Control = txtID;
      itemID.ControlAlignment = ContentAlignment.MiddleLeft;
      itemID.CustomizationFormText = "ID:";
      itemID.Location = new Point(145, 0);
      itemID.Name = "itemID";
      itemID.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemID.Size = new Size(299, 28);
      itemID.Text = "ID:";
      itemID.TextSize = new Size(73, 13);
      // 
      // itemName
      // 
      itemName.AppearanceItemCaption.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      itemName.AppearanceItemCaption.Options.UseFont = true;
      itemName.Control = txtAssetName;
      itemName.ControlAlignment = ContentAlignment.MiddleLeft;
      itemName.CustomizationFormText = "Name:";
      itemName.Location = new Point(145, 28);
      itemName.Name = "itemName";
      itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemName.Size = new Size(299, 28);
      itemName.Text = "Name:";
      itemName.TextSize = new Size(73, 13);
      // 
      // layoutControlItem1
      // 
      layoutControlItem1.Control = panelControl1;
      layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      layoutControlItem1.Location = new Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new Size(145, 224);
      layoutControlItem1.TextSize = new Size(0, 0);
      layoutControlItem1.TextVisible = false;
      // 
      // itemType
      // 
      itemType.Control = lueType;
      itemType.CustomizationFormText = "itemType";
      itemType.Location = new Point(145, 56);
      itemType.Name = "itemType";
      itemType.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemType.Size = new Size(299, 28);
      itemType.TextSize = new Size(73, 13);
      // 
      // itemSerialNumber
      // 
      itemSerialNumber.Control = txtSerialNumber;
      itemSerialNumber.ControlAlignment = ContentAlignment.MiddleLeft;
      itemSerialNumber.CustomizationFormText = "Serial number:";
      itemSerialNumber.Location = new Point(145, 84);
      itemSerialNumber.MaxSize = new Size(0, 28);
      itemSerialNumber.MinSize = new Size(134, 28);
      itemSerialNumber.Name = "itemSerialNumber";
      itemSerialNumber.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemSerialNumber.Size = new Size(299, 28);
      itemSerialNumber.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      itemSerialNumber.Text = "Serial number:";
      itemSerialNumber.TextSize = new Size(73, 13);
      // 
      // itemGroup
      // 
      itemGroup.Control = lueGroup;
      itemGroup.CustomizationFormText = "itemGroup";
      itemGroup.Location = new Point(145, 112);
      itemGroup.Name = "itemGroup";
      itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemGroup.Size = new Size(299, 28);
      itemGroup.TextSize = new Size(73, 13);
      // 
      // itemDescription
      // 
      itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
      itemDescription.AppearanceItemCaption.TextOptions.VAlignment = VertAlignment.Top;
      itemDescription.Control = txtDescription;
      itemDescription.CustomizationFormText = "itemDescription";
      itemDescription.Location = new Point(145, 140);
      itemDescription.MinSize = new Size(94, 56);
      itemDescription.Name = "itemDescription";
      itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
      itemDescription.Size = new Size(299, 84);
      itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
      itemDescription.TextLocation = DevExpress.Utils.Locations.Top;
      itemDescription.TextSize = new Size(73, 13);
      // 
      // emptySpaceItem11
      // 
      emptySpaceItem11.AllowHotTrack = false;
      emptySpaceItem11.CustomizationFormText = "emptySpaceItem11";
      emptySpaceItem11.Location = new Point(120, 48);
      emptySpaceItem11.Name = "emptySpaceItem11";
      emptySpaceItem11.Size = new Size(474, 55);
      emptySpaceItem11.TextSize = new Size(0, 0);
      // 
      // emptySpaceItem2
      // 
      emptySpaceItem2.AllowHotTrack = false;
      emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
      emptySpaceItem2.Location = new Point(440, 0);
      emptySpaceItem2.Name = "emptySpaceItem2";
      emptySpaceItem2.Size = new Size(154, 24);
      emptySpaceItem2.TextSize = new Size(0, 0);
      // 
      // emptySpaceItem3
      // 
      emptySpaceItem3.AllowHotTrack = false;
      emptySpaceItem3.CustomizationFormText = "emptySpaceItem3";
      emptySpaceItem3.Location = new Point(440, 24);
      emptySpaceItem3.Name = "emptySpaceItem3";
      emptySpaceItem3.Size = new Size(154, 24);
      emptySpaceItem3.TextSize = new Size(0, 0);
      // 
      // tabbedControlGroup1
      // 
      tabbedControlGroup1.CustomizationFormText = "tabbedControlGroup1";
      tabbedControlGroup1.Location = new Point(0, 103);
      tabbedControlGroup1.Name = "tabbedControlGroup1";
      tabbedControlGroup1.SelectedTabPage = layoutControlGroup3;
      tabbedControlGroup1.Size = new Size(594, 153);
      tabbedControlGroup1.TabPages.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup3, layoutControlGroup2 });
      // 
      // layoutControlGroup3
      // 
      layoutControlGroup3.CustomizationFormText = "Description";
      layoutControlGroup3.Location = new Point(0, 0);
      layoutControlGroup3.Name = "layoutControlGroup3";
      layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
      layoutControlGroup3.Size = new Size(570, 108);
      layoutControlGroup3.Text = "Description";
      // 
      // layoutControlGroup2
      // 
      layoutControlGroup2.CustomizationFormText = "Additional information";
      layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] { emptySpaceItem4, emptySpaceItem5, emptySpaceItem6 });
      layoutControlGroup2.Location = new Point(0, 0);
      layoutControlGroup2.Name = "layoutControlGroup2";
      layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
      layoutControlGroup2.Size = new Size(570, 108);
      layoutControlGroup2.Text = "Additional information";
      // 
      // emptySpaceItem4
      // 
      emptySpaceItem4.AllowHotTrack = false;
      emptySpaceItem4.CustomizationFormText = "emptySpaceItem4";
      emptySpaceItem4.Location = new Point(0, 0);
      emptySpaceItem4.Name = "emptySpaceItem4";
      emptySpaceItem4.Size = new Size(562, 18);
      emptySpaceItem4.TextSize = new Size(0, 0);
      // 
      // emptySpaceItem5
      // 
      emptySpaceItem5.AllowHotTrack = false;
      emptySpaceItem5.CustomizationFormText = "emptySpaceItem5";
      emptySpaceItem5.Location = new Point(0, 18);
      emptySpaceItem5.Name = "emptySpaceItem5";
      emptySpaceItem5.Size = new Size(562, 19);
      emptySpaceItem5.TextSize = new Size(0, 0);
      // 
      // emptySpaceItem6
      // 
      emptySpaceItem6.AllowHotTrack = false;
      emptySpaceItem6.CustomizationFormText = "emptySpaceItem6";
      emptySpaceItem6.Location = new Point(0, 37);
      emptySpaceItem6.Name = "emptySpaceItem6";
      emptySpaceItem6.Size = new Size(562, 46);
      emptySpaceItem6.TextSize = new Size(0, 0);
      // 
      // AccessUserAssetEditView
      // 
      AutoScaleDimensions = new SizeF(6F, 13F);
      AutoScaleMode = AutoScaleMode.Font;
      AutoSize = true;
      controlIdExtender.SetControlId(this, null);
      Controls.Add(layoutControl2);
      Name = "AccessUserAssetEditView";
      ParentHeight = 504;
      ParentWidth = 450;
      Size = new Size(450, 504);
      Controls.SetChildIndex(layoutControlBase, 0);
      Controls.SetChildIndex(lblError, 0);
      Controls.SetChildIndex(layoutControl2, 0);
      ((System.ComponentModel.ISupportInitialize)layoutControlBase).EndInit();
      layoutControlBase.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)errorProvider).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControl2).EndInit();
      layoutControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)luePeriodPicker.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)cmbHireTimeoutMode.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)timeEditHireTimeout.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lueType.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
      panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)lueGroup.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)txtAssetName.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)txtDescription.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)txtID.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)txtSerialNumber.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lueTwoUserCollectionSchedule.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)lueAuthenticationPolicy.Properties).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
      ((System.ComponentModel.ISupportInitialize)groupAdvancedSettings).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemAuthenticationPolicy).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemTwoUserCollectionSchedule).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemFixedPosition).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemTimeEditHireTimeout).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemHireTimeoutMode).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemPeriodPicker).EndInit();
      ((System.ComponentModel.ISupportInitialize)groupGeneral).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemID).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemName).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlItem1).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemType).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemSerialNumber).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemGroup).EndInit();
      ((System.ComponentModel.ISupportInitialize)itemDescription).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem11).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem2).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem3).EndInit();
      ((System.ComponentModel.ISupportInitialize)tabbedControlGroup1).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup3).EndInit();
      ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem4).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem5).EndInit();
      ((System.ComponentModel.ISupportInitialize)emptySpaceItem6).EndInit();
      ResumeLayout(false);
    }

    #endregion

    /// <summary>
    /// Container created at the start of InitializeComponent for designer-owned components, and
    /// released in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;

    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem itemSerialNumber;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem11;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem3;
    private DevExpress.XtraLayout.TabbedControlGroup tabbedControlGroup1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem4;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem5;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem6;
    private DevExpress.XtraEditors.TextEdit txtID;
    private DevExpress.XtraLayout.LayoutControlItem itemID;
    private DevExpress.XtraEditors.MemoEdit txtDescription;
    private DevExpress.XtraLayout.LayoutControlItem itemDescription;
    private DevExpress.XtraEditors.TextEdit txtAssetName;
    private DevExpress.XtraLayout.LayoutControlItem itemName;
    private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
    private DevExpress.XtraEditors.LookUpEdit lueGroup;
    private DevExpress.XtraLayout.LayoutControlItem itemGroup;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private CustomPictureEditControl pictureEditControl;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.LookUpEdit lueType;
    private DevExpress.XtraLayout.LayoutControlItem itemType;
    private DevExpress.XtraEditors.ButtonEdit txtSerialNumber;
    private DevExpress.XtraLayout.LayoutControlItem itemAuthenticationPolicy;
    private DevExpress.XtraLayout.LayoutControlItem itemTwoUserCollectionSchedule;
    private DevExpress.XtraEditors.LookUpEdit lueTwoUserCollectionSchedule;
    private DevExpress.XtraLayout.LayoutControlGroup groupAdvancedSettings;
    private DevExpress.XtraEditors.LookUpEdit lueAuthenticationPolicy;
    private DepositorKeyPositionPopupEditControl depositorKeyPositionPopupEditControl;
    private DevExpress.XtraLayout.LayoutControlItem itemFixedPosition;
    private DevExpress.XtraEditors.TimeEdit timeEditHireTimeout;
    private DevExpress.XtraLayout.LayoutControlItem itemTimeEditHireTimeout;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbHireTimeoutMode;
    private DevExpress.XtraLayout.LayoutControlItem itemHireTimeoutMode;
    private DevExpress.XtraEditors.LookUpEdit luePeriodPicker;
    private DevExpress.XtraLayout.LayoutControlItem itemPeriodPicker;
  }
}
