using System.Collections.Generic;
using System.Linq;

using DevExpress.LookAndFeel;

using DevExpress.XtraEditors.Controls;

using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using EditorButtonKind = DevExpress.XtraEditors.Controls.ButtonPredefines;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  using Infrastructure = Dratara.Infrastructure;
  public class AccessDoorEditView : Dratara.Presentation.WindowsForms.StandardView.Core.EditView,
    Dratara.Racs.Application.Views.StandardView.Common.IAccessDoorEditView,
    Dratara.Racs.Application.Views.StandardView.Common.IAccessDoorEditViewLocalizableElements,
    Dratara.Racs.Application.Views.StandardView.Common.IAccessDoorEditViewEvents
  {
    private bool _diableDoorModeScheduleSelection;
    private List<Dratara.Domain.Common.Entities.Schedule> _schedules;

    private System.ComponentModel.IContainer components = null;

    private DevExpress.XtraLayout.LayoutControl layoutControl2;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.TextEdit txtID;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
    private DevExpress.XtraEditors.MemoEdit txtDescription;
    private DevExpress.XtraEditors.SpinEdit spinDoorOpenTooLongTime;
    private DevExpress.XtraEditors.SpinEdit spinDoorUnlockDelayTime;
    private DevExpress.XtraEditors.SpinEdit spinDoorExtendedPulse;
    private DevExpress.XtraEditors.SpinEdit spinDoorPulseTime;
    private DevExpress.XtraLayout.LayoutControlItem itemDoorPulseTime;
    private DevExpress.XtraLayout.LayoutControlItem itemDoorExtendedPulse;
    private DevExpress.XtraLayout.LayoutControlItem itemDoorUnlockDelayTime;
    private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongTime;
    private DevExpress.XtraLayout.LayoutControlItem itemDescription;
    private DevExpress.XtraEditors.TextEdit txtName;
    private DevExpress.XtraLayout.LayoutControlItem itemName;
    private DevExpress.XtraEditors.ImageComboBoxEdit cmbAutoRelock;
    private DevExpress.XtraLayout.LayoutControlItem itemAutoRelock;
    private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
    private DevExpress.XtraLayout.LayoutControlGroup groupSettings;
    private DevExpress.XtraEditors.LookUpEdit lueDoorModeSchedule;
    private DevExpress.XtraEditors.LookUpEdit lueDefaultDoorMode;
    private DevExpress.XtraLayout.LayoutControlGroup groupDoorMode;
    private DevExpress.XtraLayout.LayoutControlItem itemDefaultDoorMode;
    private DevExpress.XtraLayout.LayoutControlItem itemDoorModeSchedule;
    private DevExpress.XtraEditors.LookUpEdit lueGroup;
    private DevExpress.XtraLayout.LayoutControlItem itemGroup;
    private DevExpress.XtraEditors.CheckEdit checkCancelAlarmSignalizationUponDoorClosure;
    private DevExpress.XtraLayout.LayoutControlItem itemCancelAlarmSignalizationUponDoorClosure;
    private DevExpress.XtraEditors.SpinEdit spinDoorOpenTooLongPrealarmTime;
    private DevExpress.XtraEditors.CheckEdit checkDoorOpenTooLongInPrealarmStates;
    private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongInPrealarmStates;
    private DevExpress.XtraLayout.LayoutControlItem itemDoorOpenTooLongPrealarmTime;
    private DevExpress.XtraEditors.TextEdit txtLCDMessage;
    private DevExpress.XtraLayout.LayoutControlItem itemLCDMessage;
    private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
    private DevExpress.XtraEditors.LookUpEdit cmbKeypadShortcut;
    private DevExpress.XtraLayout.LayoutControlItem itemKeypadShortcut;
    private DevExpress.XtraEditors.CheckEdit checkDisableEventForcedDoorAlarm;
    private DevExpress.XtraLayout.LayoutControlItem itemDisableEventForcedDoorAlarm;

    #region Constructor

    public AccessDoorEditView()
    {
      InitializeComponent();
    }

    #endregion

    #region Methods

    protected override void OnViewLoad()
    {
      base.OnViewLoad();

      MatchViewToLayoutControlGroupsStates(layoutControl2);
    }

    private void LueDoorModeScheduleKeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
    {
      if (lueDoorModeSchedule.SelectionLength == lueDoorModeSchedule.Text.Length)
      {
        if (e.KeyData == System.Windows.Forms.Keys.Back ||
            e.KeyData == System.Windows.Forms.Keys.Delete)
        {
          lueDoorModeSchedule.EditValue = null;
        }
      }
    }

    private void LueDoorModeScheduleButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == EditorButtonKind.Delete)
      {
        lueDoorModeSchedule.EditValue = null;
      }
    }

    private void LueGroupButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
    {
      if (e.Button.Kind == EditorButtonKind.Delete)
      {
        lueGroup.EditValue = null;
      }
    }

    #endregion
      
    #region Overrides

    public override void SetCommandState(Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState)
    {
      switch (command.CommandCode)
      {
        case 1:
          break;

        case 4:
        {
          base.SetCommandState(command, commandState);

          txtID.Properties.ReadOnly = true;

          if (_diableDoorModeScheduleSelection)
          {
            lueDoorModeSchedule.Properties.ReadOnly = true;
          }
          else
          {
            lueDoorModeSchedule.Properties.ReadOnly = false;
          }
        }
          break;


        default:
          base.SetCommandState(command, commandState);
          break;
      }
    }

    public override void ClearControls()
    {
      txtID.Text = string.Empty;
      txtName.Text = string.Empty;
      lueDefaultDoorMode.EditValue = null;
      lueDoorModeSchedule.EditValue = null;
      cmbAutoRelock.EditValue = null;
      spinDoorPulseTime.EditValue = null;
      spinDoorExtendedPulse.EditValue = null;
      spinDoorUnlockDelayTime.EditValue = null;
      spinDoorOpenTooLongTime.EditValue = null;
      checkCancelAlarmSignalizationUponDoorClosure.Checked = false;
      txtLCDMessage.Text = string.Empty;
      cmbKeypadShortcut.EditValue = null;
      txtDescription.Text = string.Empty;
      spinDoorOpenTooLongPrealarmTime.EditValue = null;
      checkDoorOpenTooLongInPrealarmStates.Checked = false;
    }

    public override void ShowValidatingErrors(Dratara.Infrastructure.Data.Validation.ValidationResult validationResult)
    {
      ShowErrors(validationResult,
          txtName, txtDescription, lueDefaultDoorMode, spinDoorPulseTime, spinDoorUnlockDelayTime, 
          spinDoorExtendedPulse, spinDoorOpenTooLongTime, spinDoorOpenTooLongPrealarmTime, txtLCDMessage, cmbKeypadShortcut);
    }

    #endregion
      
    #region IAccessDoorEditView Members

    public new Dratara.Racs.Application.Views.StandardView.Common.IAccessDoorEditViewEvents EventsHandler
    {
      get { return (Dratara.Racs.Application.Views.StandardView.Common.IAccessDoorEditViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(Dratara.Racs.Domain.MainModule.Entities.AccessDoor accessDoor)
    {
      if (accessDoor != null)
      {
        txtID.Text = "{0}".FormatWith(accessDoor.ID);
        txtName.Text = accessDoor.Name;

        if (accessDoor.GroupID.HasValue)
        {
          lueGroup.EditValue = accessDoor.GroupID.Value;
        }
        else
        {
          lueGroup.EditValue = null;
        }

        if (accessDoor.DefaultDoorMode.HasValue)
        {
          lueDefaultDoorMode.EditValue = accessDoor.DefaultDoorMode.Value;
        }
        else
        {
          lueDefaultDoorMode.EditValue = null;
        }

        if (accessDoor.DoorModeScheduleId.HasValue)
        {
          lueDoorModeSchedule.EditValue = accessDoor.DoorModeScheduleId.Value;
        }
        else
        {
          lueDoorModeSchedule.EditValue = null;
        }

        cmbAutoRelock.EditValue = accessDoor.AutoRelock;
        spinDoorPulseTime.EditValue = accessDoor.DoorPulseTime;
        spinDoorExtendedPulse.EditValue = accessDoor.DoorExtendedPulseTime;
        spinDoorUnlockDelayTime.EditValue = accessDoor.DoorUnlockDelayTime;
        spinDoorOpenTooLongTime.EditValue = accessDoor.DoorOpenTooLongTime;
        spinDoorOpenTooLongPrealarmTime.EditValue = accessDoor.DoorOpenTooLongPrealarmTime;
        checkDoorOpenTooLongInPrealarmStates.Checked = accessDoor.DoorOpenTooLongInPrealarmStates;
        checkCancelAlarmSignalizationUponDoorClosure.Checked = accessDoor.CancelAlarmSignalizationUponDoorClosure;
        txtLCDMessage.Text = accessDoor.LcdMessage;
        cmbKeypadShortcut.EditValue = (int)accessDoor.KeypadShortcut;
        txtDescription.Text = accessDoor.Description;
        checkDisableEventForcedDoorAlarm.EditValue = accessDoor.DisableEventForcedDoorAlarm;
      }
    }

    public void FillAutoRelockValues(List<Dratara.Domain.Core.Entities.ListItem> autoRelockValues)
    {
      cmbAutoRelock.AddItemsFromListItems(autoRelockValues, typeof(byte), false);
    }

    public void FillDoorModeList(IList<Dratara.Domain.Common.Enumeration.ScheduleModeValue> doorModeList)
    {
      lueDefaultDoorMode.Properties.DataSource = doorModeList;
    }

    public void FillSchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules)
    {
      _schedules = schedules.ToList();
      lueDoorModeSchedule.Properties.DataSource = GetSchedules();
    }

    private List<Dratara.Domain.Common.Entities.Schedule> GetSchedules()
    {
      if (_diableDoorModeScheduleSelection)
      {
        return _schedules;
      }

      return _schedules.Where(e => e.AvailableForOrganization == true).ToList();
    }

    public void FillGroups(IList<Domain.MainModule.Entities.AccessDoorGroup> groups)
    {
      lueGroup.Properties.DataSource = groups;
    }

    public void FillElevatorSide(IList<Dratara.Domain.Core.Entities.ListItem> elevatorSides)
    {
    
    }

    public string DoorName
    {
      get { return txtName.Text; }
    }

    public string LcdMessage
    {
      get { return txtLCDMessage.Text; }
    }

    public short KeypadShortcut
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsShortValue(cmbKeypadShortcut.EditValue); }
    }

    public void FillKeypadShortcutValues(List<Dratara.Domain.Core.Entities.ParameterValue> keypadShorcutValues)
    {
      cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
    }

    public void LockDoorModeScheduleSelection()
    {
      lueDoorModeSchedule.Properties.Buttons[0].Visible = false;
      lueDoorModeSchedule.Properties.Buttons[1].Visible = false;
      lueDoorModeSchedule.Properties.ReadOnly = true;
      _diableDoorModeScheduleSelection = true;
      lueDoorModeSchedule.Properties.DataSource = GetSchedules();
    }

    public int? GroupId
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsNullableIntValue(lueGroup.EditValue); }
    }

    public int? DefaultDoorMode
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsNullableIntValue(lueDefaultDoorMode.EditValue); }
    }

    public int? DoorModeScheduleId
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsNullableIntValue(lueDoorModeSchedule.EditValue); }
    }

    public byte AutoRelock
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsByteValue(cmbAutoRelock.EditValue); }
    }

    public int DoorPulseTime
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinDoorPulseTime.EditValue); }
    }

    public int DoorExtendedPulseTime
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinDoorExtendedPulse.EditValue); }
    }

    public int DoorUnlockDelayTime
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinDoorUnlockDelayTime.EditValue); }
    }

    public int DoorOpenTooLongTime
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinDoorOpenTooLongTime.EditValue); }
    }

    public int DoorOpenTooLongPrealarmTime
    {
      get { return Infrastructure.Utils.Helpers.ConversionHelper.AsIntValue(spinDoorOpenTooLongPrealarmTime.EditValue); }
    }

    public bool DoorOpenTooLongInPrealarmStates
    {
      get { return checkDoorOpenTooLongInPrealarmStates.Checked; }
    }

    public int Floor => 0;

    public byte ElevatorSide => 0;

    public bool CancelAlarmSignalizationUponDoorClosure
    {
      get { return checkCancelAlarmSignalizationUponDoorClosure.Checked; }
    }

    public string Description
    {
      get { return txtDescription.Text; }
    }

    public bool DisableEventForcedDoorAlarm
    {
      get { return checkDisableEventForcedDoorAlarm.Checked; }
    }

    public void OnTestCommand()
    {
      EventsHandler?.OnTestCommand();
    }
    #endregion

    #region IAccessDoorEditViewLocalizableElements Members

    public string LabelName
    {
      set { itemName.Text = itemName.CustomizationFormText = value; }
    }

    public string LabelGroup
    {
      set { itemGroup.Text = itemGroup.CustomizationFormText = value; }
    }

    public string LabelDefaultDoorMode
    {
      set { itemDefaultDoorMode.Text = itemDefaultDoorMode.CustomizationFormText = value; }
    }

    public string LabelDoorModeSchedule
    {
      set { itemDoorModeSchedule.Text = itemDoorModeSchedule.CustomizationFormText = value; }
    }

    public string LabelAutoRelock
    {
      set { itemAutoRelock.Text = itemAutoRelock.CustomizationFormText = value; }
    }

    public string LabelDoorPulseTime
    {
      set { itemDoorPulseTime.Text = itemDoorPulseTime.CustomizationFormText = value; }
    }

    public string LabelDoorExtendedPulse
    {
      set { itemDoorExtendedPulse.Text = itemDoorExtendedPulse.CustomizationFormText = value; }
    }

    public string LabelDoorUnlockDelayTime
    {
      set { itemDoorUnlockDelayTime.Text = itemDoorUnlockDelayTime.CustomizationFormText = value; }
    }

    public string LabelDoorOpenTooLongTime
    {
      set { itemDoorOpenTooLongTime.Text = itemDoorOpenTooLongTime.CustomizationFormText = value; }
    }

    public string LabelDoorOpenTooLongPrealarmTime
    {
      set { itemDoorOpenTooLongPrealarmTime.Text = itemDoorOpenTooLongPrealarmTime.CustomizationFormText = value; }
    }

    public string LabelDoorOpenTooLongInPrealarmStates
    {
      set { itemDoorOpenTooLongInPrealarmStates.Text = itemDoorOpenTooLongInPrealarmStates.CustomizationFormText = value; }
    }

    public string LabelFloor
    {
      set {  }
    }

    public string LabelElevatorSide
    {
      set {  }
    }

    public string LabelCancelAlarmSignalizationUponDoorClosure
    {
      set { itemCancelAlarmSignalizationUponDoorClosure.Text = itemCancelAlarmSignalizationUponDoorClosure.CustomizationFormText = value; }
    }

    public string LabelLCDMessage
    {
      set { itemLCDMessage.Text = value; }
    }

    public string LabelKeypadShortcut
    {
      set { itemKeypadShortcut.Text = value; }
    }

    public string LableDescription
    {
      set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
    }

    public string LabelDisableEventForcedDoorAlarm
    {
      set { itemDisableEventForcedDoorAlarm.Text = itemDisableEventForcedDoorAlarm.CustomizationFormText = value; }
    }

    public string ComboBoxDefaultDoorModeNullText
    {
      set { this.lueDefaultDoorMode.Properties.NullText = value; }
    }

    public string ComboBoxDoorModeScheduleNullText { get; set; }

    public string ComboBoxKeypadShortcutNoneText { get; set; }

    public string ComboBoxDefaultDoorModeColumnNameCaption
    {
      set
      {
        if (lueDefaultDoorMode.Properties.Columns.Count > 1)
        {
          lueDefaultDoorMode.Properties.Columns[1].Caption = value;
        }
      }
    }

    public string ComboBoxDefaultDoorModeColumnCodeCaption
    {
      set
      {
        if (lueDefaultDoorMode.Properties.Columns.Count > 0)
        {
          lueDefaultDoorMode.Properties.Columns[0].Caption = value;
        }
      }
    }

    public string ComboBoxDoorModeScheduleColumnNameCaption
    {
      set
      {
        if (lueDoorModeSchedule.Properties.Columns.Count > 1)
        {
          lueDoorModeSchedule.Properties.Columns[1].Caption = value;
        }
      }
    }

    public string ComboBoxGroupNullText
    {
      set { this.lueGroup.Properties.NullText = value; }
    }

    public string ComboBoxGroupColumnNameCaption
    {
      set
      {
        if (lueGroup.Properties.Columns.Count > 1)
        {
          lueGroup.Properties.Columns[1].Caption = value;
        }
      }
    }

    public string ComboBoxGroupClearButtonText
    {
      set
      {
        var toolTip = new DevExpress.Utils.SuperToolTipSetupArgs();
        toolTip.Title.Text = value;
        if (lueGroup.Properties.Buttons.Count > 1)
        {
          if (lueGroup.Properties.Buttons[1].SuperTip == null)
          {
            lueGroup.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
          }
          lueGroup.Properties.Buttons[1].SuperTip.Setup(toolTip);
        }
      }
    }

    public string GroupGeneralText
    {
      set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
    }

    public string GroupDoorModeText
    {
      set { groupDoorMode.Text = groupDoorMode.CustomizationFormText = value; }
    }

    public string GroupSettingsText
    {
      set { groupSettings.Text = groupSettings.CustomizationFormText = value; }
    }

    public string GroupElevatorSettingsText
    {
      set {  }
    }

    public string LabelLueDoorModeScheduleButtonText
    {
      set
      {
        var toolTip = new DevExpress.Utils.SuperToolTipSetupArgs();
        toolTip.Title.Text = value;
        if (lueDoorModeSchedule.Properties.Buttons.Count > 1)
        {
          if (lueDoorModeSchedule.Properties.Buttons[1].SuperTip == null)
          {
            lueDoorModeSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
          }
          lueDoorModeSchedule.Properties.Buttons[1].SuperTip.Setup(toolTip);
        }
      }
    }

    public string NoneText
    {
      set { this.lueDoorModeSchedule.Properties.NullText = value; }
    }

    public void MatchViewHeightToDefaultValueEditMode()
    {
      Parent.Height -= 100;
    }

    #endregion

    #region Disposing

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }

      base.Dispose(disposing);
    }

    #endregion

    #region Designer generated code

    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccessDoorEditView));
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbKeypadShortcut = new DevExpress.XtraEditors.LookUpEdit();
            this.txtLCDMessage = new DevExpress.XtraEditors.TextEdit();
            this.spinDoorOpenTooLongPrealarmTime = new DevExpress.XtraEditors.SpinEdit();
            this.checkDoorOpenTooLongInPrealarmStates = new DevExpress.XtraEditors.CheckEdit();
            this.checkCancelAlarmSignalizationUponDoorClosure = new DevExpress.XtraEditors.CheckEdit();
            this.lueGroup = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDoorModeSchedule = new DevExpress.XtraEditors.LookUpEdit();
            this.lueDefaultDoorMode = new DevExpress.XtraEditors.LookUpEdit();
            this.txtID = new DevExpress.XtraEditors.TextEdit();
            this.cmbAutoRelock = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.spinDoorUnlockDelayTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinDoorExtendedPulse = new DevExpress.XtraEditors.SpinEdit();
            this.spinDoorPulseTime = new DevExpress.XtraEditors.SpinEdit();
            this.spinDoorOpenTooLongTime = new DevExpress.XtraEditors.SpinEdit();
            this.checkDisableEventForcedDoorAlarm = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemGroup = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemLCDMessage = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemKeypadShortcut = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupDoorMode = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemDefaultDoorMode = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorModeSchedule = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemAutoRelock = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorPulseTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemCancelAlarmSignalizationUponDoorClosure = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorOpenTooLongInPrealarmStates = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorExtendedPulse = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorOpenTooLongPrealarmTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorOpenTooLongTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDoorUnlockDelayTime = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDisableEventForcedDoorAlarm = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongPrealarmTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDoorOpenTooLongInPrealarmStates.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelAlarmSignalizationUponDoorClosure.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorModeSchedule.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDoorMode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoRelock.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorUnlockDelayTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorExtendedPulse.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorPulseTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableEventForcedDoorAlarm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDoorMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultDoorMode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorModeSchedule)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoRelock)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorPulseTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelAlarmSignalizationUponDoorClosure)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongInPrealarmStates)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorExtendedPulse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongPrealarmTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorUnlockDelayTime)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableEventForcedDoorAlarm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.btnOK.Appearance.BackColor = DevExpress.LookAndFeel.DXSkinColors.FillColors.Success;
            this.btnOK.Appearance.Options.UseBackColor = true;
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(289, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(379, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 370);
            this.layoutControlBase.Size = new System.Drawing.Size(467, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // layoutControlGroupBase
            // 
            this.layoutControlGroupBase.Size = new System.Drawing.Size(467, 28);
            // 
            // editBottomEmptySpaceItem
            // 
            this.editBottomEmptySpaceItem.Size = new System.Drawing.Size(287, 28);
            // 
            // layoutControlItemOk
            // 
            this.layoutControlItemOk.Location = new System.Drawing.Point(287, 0);
            // 
            // layoutControlItemCancel
            // 
            this.layoutControlItemCancel.Location = new System.Drawing.Point(377, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("lblError.Appearance.Image")));
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Appearance.Options.UseBackColor = true;
            this.lblError.Appearance.Options.UseForeColor = true;
            this.lblError.Appearance.Options.UseImage = true;
            this.lblError.Appearance.Options.UseImageAlign = true;
            this.lblError.Appearance.Options.UseImageIndex = true;
            this.lblError.Appearance.Options.UseImageList = true;
            this.lblError.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblError.ImageOptions.SvgImage")));
            this.lblError.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.lblError.Size = new System.Drawing.Size(467, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbKeypadShortcut);
            this.layoutControl2.Controls.Add(this.txtLCDMessage);
            this.layoutControl2.Controls.Add(this.spinDoorOpenTooLongPrealarmTime);
            this.layoutControl2.Controls.Add(this.checkDoorOpenTooLongInPrealarmStates);
            this.layoutControl2.Controls.Add(this.checkCancelAlarmSignalizationUponDoorClosure);
            this.layoutControl2.Controls.Add(this.lueGroup);
            this.layoutControl2.Controls.Add(this.lueDoorModeSchedule);
            this.layoutControl2.Controls.Add(this.lueDefaultDoorMode);
            this.layoutControl2.Controls.Add(this.txtID);
            this.layoutControl2.Controls.Add(this.cmbAutoRelock);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Controls.Add(this.spinDoorUnlockDelayTime);
            this.layoutControl2.Controls.Add(this.spinDoorExtendedPulse);
            this.layoutControl2.Controls.Add(this.spinDoorPulseTime);
            this.layoutControl2.Controls.Add(this.spinDoorOpenTooLongTime);
            this.layoutControl2.Controls.Add(this.checkDisableEventForcedDoorAlarm);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(467, 350);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbKeypadShortcut
            // 
            this.controlIdExtender.SetControlId(this.cmbKeypadShortcut, null);
            this.cmbKeypadShortcut.Location = new System.Drawing.Point(116, 140);
            this.cmbKeypadShortcut.Name = "cmbKeypadShortcut";
            this.cmbKeypadShortcut.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbKeypadShortcut.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name")});
            this.cmbKeypadShortcut.Properties.DisplayMember = "Name";
            this.cmbKeypadShortcut.Properties.PopupSizeable = false;
            this.cmbKeypadShortcut.Properties.ShowHeader = false;
            this.cmbKeypadShortcut.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.cmbKeypadShortcut.Properties.ValueMember = "Value";
            this.cmbKeypadShortcut.Size = new System.Drawing.Size(327, 20);
            this.cmbKeypadShortcut.StyleController = this.layoutControl2;
            this.cmbKeypadShortcut.TabIndex = 39;
            this.cmbKeypadShortcut.Tag = "KeypadShortcut";
            // 
            // txtLCDMessage
            // 
            this.controlIdExtender.SetControlId(this.txtLCDMessage, null);
            this.txtLCDMessage.Location = new System.Drawing.Point(116, 112);
            this.txtLCDMessage.Name = "txtLCDMessage";
            this.txtLCDMessage.Properties.MaxLength = 32;
            this.txtLCDMessage.Size = new System.Drawing.Size(327, 20);
            this.txtLCDMessage.StyleController = this.layoutControl2;
            this.txtLCDMessage.TabIndex = 38;
            this.txtLCDMessage.Tag = "LCDMessage";
            // 
            // spinDoorOpenTooLongPrealarmTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorOpenTooLongPrealarmTime, null);
            this.spinDoorOpenTooLongPrealarmTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorOpenTooLongPrealarmTime.Location = new System.Drawing.Point(238, 516);
            this.spinDoorOpenTooLongPrealarmTime.Name = "spinDoorOpenTooLongPrealarmTime";
            this.spinDoorOpenTooLongPrealarmTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinDoorOpenTooLongPrealarmTime.Properties.IsFloatValue = false;
            this.spinDoorOpenTooLongPrealarmTime.Properties.MaskSettings.Set("mask", "N00");
            this.spinDoorOpenTooLongPrealarmTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorOpenTooLongPrealarmTime.Size = new System.Drawing.Size(202, 20);
            this.spinDoorOpenTooLongPrealarmTime.StyleController = this.layoutControl2;
            this.spinDoorOpenTooLongPrealarmTime.TabIndex = 37;
            this.spinDoorOpenTooLongPrealarmTime.Tag = "DoorOpenTooLongPrealarmTime";
            // 
            // checkDoorOpenTooLongInPrealarmStates
            // 
            this.controlIdExtender.SetControlId(this.checkDoorOpenTooLongInPrealarmStates, null);
            this.checkDoorOpenTooLongInPrealarmStates.Location = new System.Drawing.Point(238, 490);
            this.checkDoorOpenTooLongInPrealarmStates.Name = "checkDoorOpenTooLongInPrealarmStates";
            this.checkDoorOpenTooLongInPrealarmStates.Properties.Caption = "";
            this.checkDoorOpenTooLongInPrealarmStates.Size = new System.Drawing.Size(202, 18);
            this.checkDoorOpenTooLongInPrealarmStates.StyleController = this.layoutControl2;
            this.checkDoorOpenTooLongInPrealarmStates.TabIndex = 36;
            // 
            // checkCancelAlarmSignalizationUponDoorClosure
            // 
            this.controlIdExtender.SetControlId(this.checkCancelAlarmSignalizationUponDoorClosure, null);
            this.checkCancelAlarmSignalizationUponDoorClosure.Location = new System.Drawing.Point(238, 464);
            this.checkCancelAlarmSignalizationUponDoorClosure.Name = "checkCancelAlarmSignalizationUponDoorClosure";
            this.checkCancelAlarmSignalizationUponDoorClosure.Properties.Caption = "";
            this.checkCancelAlarmSignalizationUponDoorClosure.Size = new System.Drawing.Size(202, 18);
            this.checkCancelAlarmSignalizationUponDoorClosure.StyleController = this.layoutControl2;
            this.checkCancelAlarmSignalizationUponDoorClosure.TabIndex = 35;
            // 
            // lueGroup
            // 
            this.controlIdExtender.SetControlId(this.lueGroup, "Group");
            this.lueGroup.Location = new System.Drawing.Point(116, 84);
            this.lueGroup.Name = "lueGroup";
            this.lueGroup.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueGroup.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueGroup.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueGroup.Properties.DisplayMember = "Name";
            this.lueGroup.Properties.ValueMember = "ID";
            this.lueGroup.Size = new System.Drawing.Size(327, 20);
            this.lueGroup.StyleController = this.layoutControl2;
            this.lueGroup.TabIndex = 32;
            this.lueGroup.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueGroupButtonClick);
            // 
            // lueDoorModeSchedule
            // 
            this.controlIdExtender.SetControlId(this.lueDoorModeSchedule, null);
            this.lueDoorModeSchedule.Location = new System.Drawing.Point(131, 293);
            this.lueDoorModeSchedule.Name = "lueDoorModeSchedule";
            this.lueDoorModeSchedule.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.lueDoorModeSchedule.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)});
            this.lueDoorModeSchedule.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ID", "ID"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDoorModeSchedule.Properties.DisplayMember = "DisplayName";
            this.lueDoorModeSchedule.Properties.ValueMember = "ID";
            this.lueDoorModeSchedule.Size = new System.Drawing.Size(312, 20);
            this.lueDoorModeSchedule.StyleController = this.layoutControl2;
            this.lueDoorModeSchedule.TabIndex = 31;
            this.lueDoorModeSchedule.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.LueDoorModeScheduleButtonClick);
            this.lueDoorModeSchedule.KeyDown += new System.Windows.Forms.KeyEventHandler(this.LueDoorModeScheduleKeyDown);
            // 
            // lueDefaultDoorMode
            // 
            this.controlIdExtender.SetControlId(this.lueDefaultDoorMode, null);
            this.lueDefaultDoorMode.Location = new System.Drawing.Point(131, 265);
            this.lueDefaultDoorMode.Name = "lueDefaultDoorMode";
            this.lueDefaultDoorMode.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lueDefaultDoorMode.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Code"),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 80, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.lueDefaultDoorMode.Properties.DisplayMember = "Name";
            this.lueDefaultDoorMode.Properties.ValueMember = "Code";
            this.lueDefaultDoorMode.Size = new System.Drawing.Size(312, 20);
            this.lueDefaultDoorMode.StyleController = this.layoutControl2;
            this.lueDefaultDoorMode.TabIndex = 30;
            this.lueDefaultDoorMode.Tag = "DefaultDoorMode";
            // 
            // txtID
            // 
            this.controlIdExtender.SetControlId(this.txtID, "ID");
            this.txtID.Location = new System.Drawing.Point(116, 28);
            this.txtID.Name = "txtID";
            this.txtID.Properties.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(327, 20);
            this.txtID.StyleController = this.layoutControl2;
            this.txtID.TabIndex = 29;
            // 
            // cmbAutoRelock
            // 
            this.controlIdExtender.SetControlId(this.cmbAutoRelock, null);
            this.cmbAutoRelock.Location = new System.Drawing.Point(238, 324);
            this.cmbAutoRelock.Name = "cmbAutoRelock";
            this.cmbAutoRelock.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbAutoRelock.Size = new System.Drawing.Size(202, 20);
            this.cmbAutoRelock.StyleController = this.layoutControl2;
            this.cmbAutoRelock.TabIndex = 28;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, "Name");
            this.txtName.Location = new System.Drawing.Point(116, 56);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(327, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 26;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(116, 168);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(327, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 25;
            this.txtDescription.Tag = "Description";
            // 
            // spinDoorUnlockDelayTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorUnlockDelayTime, null);
            this.spinDoorUnlockDelayTime.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinDoorUnlockDelayTime.Location = new System.Drawing.Point(238, 408);
            this.spinDoorUnlockDelayTime.Name = "spinDoorUnlockDelayTime";
            this.spinDoorUnlockDelayTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorUnlockDelayTime.Properties.IsFloatValue = false;
            this.spinDoorUnlockDelayTime.Properties.MaskSettings.Set("mask", "n0");
            this.spinDoorUnlockDelayTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorUnlockDelayTime.Size = new System.Drawing.Size(202, 20);
            this.spinDoorUnlockDelayTime.StyleController = this.layoutControl2;
            this.spinDoorUnlockDelayTime.TabIndex = 18;
            this.spinDoorUnlockDelayTime.Tag = "DoorUnlockDelayTime";
            // 
            // spinDoorExtendedPulse
            // 
            this.controlIdExtender.SetControlId(this.spinDoorExtendedPulse, null);
            this.spinDoorExtendedPulse.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorExtendedPulse.Location = new System.Drawing.Point(238, 380);
            this.spinDoorExtendedPulse.Name = "spinDoorExtendedPulse";
            this.spinDoorExtendedPulse.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorExtendedPulse.Properties.IsFloatValue = false;
            this.spinDoorExtendedPulse.Properties.MaskSettings.Set("mask", "n0");
            this.spinDoorExtendedPulse.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorExtendedPulse.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorExtendedPulse.Size = new System.Drawing.Size(202, 20);
            this.spinDoorExtendedPulse.StyleController = this.layoutControl2;
            this.spinDoorExtendedPulse.TabIndex = 17;
            this.spinDoorExtendedPulse.Tag = "DoorExtendedPulseTime";
            // 
            // spinDoorPulseTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorPulseTime, null);
            this.spinDoorPulseTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorPulseTime.Location = new System.Drawing.Point(238, 352);
            this.spinDoorPulseTime.Name = "spinDoorPulseTime";
            this.spinDoorPulseTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorPulseTime.Properties.IsFloatValue = false;
            this.spinDoorPulseTime.Properties.MaskSettings.Set("mask", "n0");
            this.spinDoorPulseTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorPulseTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorPulseTime.Size = new System.Drawing.Size(202, 20);
            this.spinDoorPulseTime.StyleController = this.layoutControl2;
            this.spinDoorPulseTime.TabIndex = 16;
            this.spinDoorPulseTime.Tag = "DoorPulseTime";
            // 
            // spinDoorOpenTooLongTime
            // 
            this.controlIdExtender.SetControlId(this.spinDoorOpenTooLongTime, null);
            this.spinDoorOpenTooLongTime.EditValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorOpenTooLongTime.Location = new System.Drawing.Point(238, 436);
            this.spinDoorOpenTooLongTime.Name = "spinDoorOpenTooLongTime";
            this.spinDoorOpenTooLongTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.spinDoorOpenTooLongTime.Properties.IsFloatValue = false;
            this.spinDoorOpenTooLongTime.Properties.MaskSettings.Set("mask", "n0");
            this.spinDoorOpenTooLongTime.Properties.MaxValue = new decimal(new int[] {
            16383,
            0,
            0,
            0});
            this.spinDoorOpenTooLongTime.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinDoorOpenTooLongTime.Size = new System.Drawing.Size(202, 20);
            this.spinDoorOpenTooLongTime.StyleController = this.layoutControl2;
            this.spinDoorOpenTooLongTime.TabIndex = 19;
            this.spinDoorOpenTooLongTime.Tag = "DoorOpenTooLongTime";
            // 
            // checkDisableEventForcedDoorAlarm
            // 
            this.controlIdExtender.SetControlId(this.checkDisableEventForcedDoorAlarm, null);
            this.checkDisableEventForcedDoorAlarm.Location = new System.Drawing.Point(238, 544);
            this.checkDisableEventForcedDoorAlarm.Name = "checkDisableEventForcedDoorAlarm";
            this.checkDisableEventForcedDoorAlarm.Properties.Caption = "";
            this.checkDisableEventForcedDoorAlarm.Size = new System.Drawing.Size(202, 18);
            this.checkDisableEventForcedDoorAlarm.StyleController = this.layoutControl2;
            this.checkDisableEventForcedDoorAlarm.TabIndex = 36;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupDoorMode,
            this.groupSettings,
            this.emptySpaceItem1});
            this.layoutControlGroup1.Name = "Root";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(450, 360);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6,
            this.itemName,
            this.itemDescription,
            this.itemGroup,
            this.itemLCDMessage,
            this.itemKeypadShortcut});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(450, 237);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.txtID;
            this.layoutControlItem6.CustomizationFormText = "ID:";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.layoutControlItem6.Size = new System.Drawing.Size(444, 28);
            this.layoutControlItem6.Text = "ID:";
            this.layoutControlItem6.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 28);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(444, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "Description:";
            this.itemDescription.Location = new System.Drawing.Point(0, 140);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(444, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "Description:";
            this.itemDescription.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemGroup
            // 
            this.itemGroup.Control = this.lueGroup;
            this.itemGroup.CustomizationFormText = "itemGroup";
            this.itemGroup.Location = new System.Drawing.Point(0, 56);
            this.itemGroup.Name = "itemGroup";
            this.itemGroup.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemGroup.Size = new System.Drawing.Size(444, 28);
            this.itemGroup.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemLCDMessage
            // 
            this.itemLCDMessage.Control = this.txtLCDMessage;
            this.itemLCDMessage.CustomizationFormText = "itemLCDMessage";
            this.itemLCDMessage.Location = new System.Drawing.Point(0, 84);
            this.itemLCDMessage.Name = "itemLCDMessage";
            this.itemLCDMessage.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemLCDMessage.Size = new System.Drawing.Size(444, 28);
            this.itemLCDMessage.TextSize = new System.Drawing.Size(97, 13);
            // 
            // itemKeypadShortcut
            // 
            this.itemKeypadShortcut.Control = this.cmbKeypadShortcut;
            this.itemKeypadShortcut.CustomizationFormText = "itemKeypadShortcut";
            this.itemKeypadShortcut.Location = new System.Drawing.Point(0, 112);
            this.itemKeypadShortcut.Name = "itemKeypadShortcut";
            this.itemKeypadShortcut.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemKeypadShortcut.Size = new System.Drawing.Size(444, 28);
            this.itemKeypadShortcut.TextSize = new System.Drawing.Size(97, 13);
            // 
            // groupDoorMode
            // 
            this.groupDoorMode.CustomizationFormText = "groupDoorMode";
            this.groupDoorMode.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemDefaultDoorMode,
            this.itemDoorModeSchedule});
            this.groupDoorMode.Location = new System.Drawing.Point(0, 237);
            this.groupDoorMode.Name = "groupDoorMode";
            this.groupDoorMode.OptionsItemText.TextAlignMode = DevExpress.XtraLayout.TextAlignModeGroup.AlignLocal;
            this.groupDoorMode.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupDoorMode.Size = new System.Drawing.Size(450, 83);
            // 
            // itemDefaultDoorMode
            // 
            this.itemDefaultDoorMode.Control = this.lueDefaultDoorMode;
            this.itemDefaultDoorMode.CustomizationFormText = "itemDefaultDoorMode";
            this.itemDefaultDoorMode.Location = new System.Drawing.Point(0, 0);
            this.itemDefaultDoorMode.Name = "itemDefaultDoorMode";
            this.itemDefaultDoorMode.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDefaultDoorMode.Size = new System.Drawing.Size(444, 28);
            this.itemDefaultDoorMode.TextSize = new System.Drawing.Size(112, 13);
            // 
            // itemDoorModeSchedule
            // 
            this.itemDoorModeSchedule.Control = this.lueDoorModeSchedule;
            this.itemDoorModeSchedule.CustomizationFormText = "itemDoorModeSchedule";
            this.itemDoorModeSchedule.Location = new System.Drawing.Point(0, 28);
            this.itemDoorModeSchedule.Name = "itemDoorModeSchedule";
            this.itemDoorModeSchedule.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorModeSchedule.Size = new System.Drawing.Size(444, 28);
            this.itemDoorModeSchedule.TextSize = new System.Drawing.Size(112, 13);
            // 
            // groupSettings
            // 
            this.groupSettings.CustomizationFormText = "groupSettings";
            this.groupSettings.ExpandButtonVisible = true;
            this.groupSettings.Expanded = false;
            this.groupSettings.HeaderButtonsLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.groupSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemAutoRelock,
            this.itemDoorPulseTime,
            this.itemCancelAlarmSignalizationUponDoorClosure,
            this.itemDoorOpenTooLongInPrealarmStates,
            this.itemDoorExtendedPulse,
            this.itemDoorOpenTooLongPrealarmTime,
            this.itemDoorOpenTooLongTime,
            this.itemDoorUnlockDelayTime,
            this.itemDisableEventForcedDoorAlarm});
            this.groupSettings.Location = new System.Drawing.Point(0, 320);
            this.groupSettings.Name = "groupSettings";
            this.groupSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupSettings.Size = new System.Drawing.Size(450, 30);
            // 
            // itemAutoRelock
            // 
            this.itemAutoRelock.Control = this.cmbAutoRelock;
            this.itemAutoRelock.CustomizationFormText = "Auto-relock:";
            this.itemAutoRelock.Location = new System.Drawing.Point(0, 0);
            this.itemAutoRelock.Name = "itemAutoRelock";
            this.itemAutoRelock.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemAutoRelock.Size = new System.Drawing.Size(444, 28);
            this.itemAutoRelock.Text = "Auto-relock:";
            this.itemAutoRelock.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorPulseTime
            // 
            this.itemDoorPulseTime.Control = this.spinDoorPulseTime;
            this.itemDoorPulseTime.CustomizationFormText = "Door pulse time:";
            this.itemDoorPulseTime.Location = new System.Drawing.Point(0, 28);
            this.itemDoorPulseTime.Name = "itemDoorPulseTime";
            this.itemDoorPulseTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorPulseTime.Size = new System.Drawing.Size(444, 28);
            this.itemDoorPulseTime.Text = "Door pulse time:";
            this.itemDoorPulseTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemCancelAlarmSignalizationUponDoorClosure
            // 
            this.itemCancelAlarmSignalizationUponDoorClosure.Control = this.checkCancelAlarmSignalizationUponDoorClosure;
            this.itemCancelAlarmSignalizationUponDoorClosure.ControlAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.itemCancelAlarmSignalizationUponDoorClosure.CustomizationFormText = "itemCancelAlarmSignalizationUponDoorClosure";
            this.itemCancelAlarmSignalizationUponDoorClosure.Location = new System.Drawing.Point(0, 140);
            this.itemCancelAlarmSignalizationUponDoorClosure.Name = "itemCancelAlarmSignalizationUponDoorClosure";
            this.itemCancelAlarmSignalizationUponDoorClosure.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemCancelAlarmSignalizationUponDoorClosure.Size = new System.Drawing.Size(444, 26);
            this.itemCancelAlarmSignalizationUponDoorClosure.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorOpenTooLongInPrealarmStates
            // 
            this.itemDoorOpenTooLongInPrealarmStates.Control = this.checkDoorOpenTooLongInPrealarmStates;
            this.itemDoorOpenTooLongInPrealarmStates.CustomizationFormText = "itemDoorOpenTooLongInPrealarmStates";
            this.itemDoorOpenTooLongInPrealarmStates.Location = new System.Drawing.Point(0, 166);
            this.itemDoorOpenTooLongInPrealarmStates.Name = "itemDoorOpenTooLongInPrealarmStates";
            this.itemDoorOpenTooLongInPrealarmStates.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongInPrealarmStates.Size = new System.Drawing.Size(444, 26);
            this.itemDoorOpenTooLongInPrealarmStates.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorExtendedPulse
            // 
            this.itemDoorExtendedPulse.Control = this.spinDoorExtendedPulse;
            this.itemDoorExtendedPulse.CustomizationFormText = "Door extended pulse:";
            this.itemDoorExtendedPulse.Location = new System.Drawing.Point(0, 56);
            this.itemDoorExtendedPulse.Name = "itemDoorExtendedPulse";
            this.itemDoorExtendedPulse.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorExtendedPulse.Size = new System.Drawing.Size(444, 28);
            this.itemDoorExtendedPulse.Text = "Door extended pulse:";
            this.itemDoorExtendedPulse.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorOpenTooLongPrealarmTime
            // 
            this.itemDoorOpenTooLongPrealarmTime.Control = this.spinDoorOpenTooLongPrealarmTime;
            this.itemDoorOpenTooLongPrealarmTime.CustomizationFormText = "itemDoorOpenTooLongPrealarmTime";
            this.itemDoorOpenTooLongPrealarmTime.Location = new System.Drawing.Point(0, 192);
            this.itemDoorOpenTooLongPrealarmTime.Name = "itemDoorOpenTooLongPrealarmTime";
            this.itemDoorOpenTooLongPrealarmTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongPrealarmTime.Size = new System.Drawing.Size(444, 28);
            this.itemDoorOpenTooLongPrealarmTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorOpenTooLongTime
            // 
            this.itemDoorOpenTooLongTime.Control = this.spinDoorOpenTooLongTime;
            this.itemDoorOpenTooLongTime.CustomizationFormText = "Door open too long time:";
            this.itemDoorOpenTooLongTime.Location = new System.Drawing.Point(0, 112);
            this.itemDoorOpenTooLongTime.Name = "itemDoorOpenTooLongTime";
            this.itemDoorOpenTooLongTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorOpenTooLongTime.Size = new System.Drawing.Size(444, 28);
            this.itemDoorOpenTooLongTime.Text = "Door open too long time:";
            this.itemDoorOpenTooLongTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDoorUnlockDelayTime
            // 
            this.itemDoorUnlockDelayTime.Control = this.spinDoorUnlockDelayTime;
            this.itemDoorUnlockDelayTime.CustomizationFormText = "Door unlock delay time:";
            this.itemDoorUnlockDelayTime.Location = new System.Drawing.Point(0, 84);
            this.itemDoorUnlockDelayTime.Name = "itemDoorUnlockDelayTime";
            this.itemDoorUnlockDelayTime.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDoorUnlockDelayTime.Size = new System.Drawing.Size(444, 28);
            this.itemDoorUnlockDelayTime.Text = "Door unlock delay time:";
            this.itemDoorUnlockDelayTime.TextSize = new System.Drawing.Size(222, 13);
            // 
            // itemDisableEventForcedDoorAlarm
            // 
            this.itemDisableEventForcedDoorAlarm.Control = this.checkDisableEventForcedDoorAlarm;
            this.itemDisableEventForcedDoorAlarm.CustomizationFormText = "itemDisableEventForcedDoorAlarm";
            this.itemDisableEventForcedDoorAlarm.Location = new System.Drawing.Point(0, 220);
            this.itemDisableEventForcedDoorAlarm.Name = "itemDisableEventForcedDoorAlarm";
            this.itemDisableEventForcedDoorAlarm.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDisableEventForcedDoorAlarm.Size = new System.Drawing.Size(444, 26);
            this.itemDisableEventForcedDoorAlarm.TextSize = new System.Drawing.Size(222, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 350);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(450, 10);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccessDoorEditView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "AccessDoorEditView";
            this.ParentHeight = 398;
            this.ParentWidth = 467;
            this.Size = new System.Drawing.Size(467, 398);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupBase)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.editBottomEmptySpaceItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbKeypadShortcut.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLCDMessage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongPrealarmTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDoorOpenTooLongInPrealarmStates.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkCancelAlarmSignalizationUponDoorClosure.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueGroup.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDoorModeSchedule.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lueDefaultDoorMode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtID.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAutoRelock.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorUnlockDelayTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorExtendedPulse.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorPulseTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinDoorOpenTooLongTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.checkDisableEventForcedDoorAlarm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemLCDMessage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemKeypadShortcut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupDoorMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDefaultDoorMode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorModeSchedule)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemAutoRelock)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorPulseTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemCancelAlarmSignalizationUponDoorClosure)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongInPrealarmStates)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorExtendedPulse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongPrealarmTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorOpenTooLongTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDoorUnlockDelayTime)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDisableEventForcedDoorAlarm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.ResumeLayout(false);

    }

    #endregion
  }
}
