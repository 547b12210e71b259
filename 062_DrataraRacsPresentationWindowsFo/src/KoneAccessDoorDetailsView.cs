/*
 * Shows one access door's ID, name, description, floor and elevator side in DevExpress editors,
 * within the shared DetailsView base. The presenter side calls FillElevatorSide to load the side
 * choices and FillControls to copy an AccessDoor into the editors. ClearControls empties those
 * same editors. The label and group-text setters route localized captions into the layout items.
 * Members for settings this view does not display accept values and do nothing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using DevExpress.XtraLayout;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Application.Commands;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
  public partial class KoneAccessDoorDetailsView : DetailsView, IAccessDoorDetailsView
  {
    public KoneAccessDoorDetailsView()
    {
      InitializeComponent();
    }

    private void AccessDoorDetailControlLoad(object sender, EventArgs e)
    {
      // Runs once the control loads, through the Load handler wired in the designer, so the
      // editors are set after InitializeComponent has created them.
      SetControlsEditMode();
    }

    private void SetControlsEditMode()
    {
      // Passes this view and true to the shared helper, which applies to the child editors rather
      // than to one field at a time.
      ControlPropertiesHelper.SetChildrenReadOnly(this, true);
    }
 

    public override void SetCommandState(ICommand command, CommandState commandState)
    {
      // Only codes 1 and 7 get special handling here. Every other code falls through to the base
      // class.
      switch (command.CommandCode)
      {
        case 1:
          // Code 1 is swallowed, so the base class never updates that command's state.
          break;
        case 7:
          // Code 7 keeps the print button hidden whatever commandState asks for, and the base
          // class is not called for it.
          DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
      txtDescription.Text = string.Empty;
      // The numeric and combo editors get null rather than 0 or a first item, so they show no
      // value at all.
      spinFloor.EditValue = null;
      cmbSide.EditValue = null;
    }


    public new IAccessDoorDetailsViewEvents EventsHandler
    {
      // The cast throws if the base handler is set to an object that does not implement
      // IAccessDoorDetailsViewEvents. A null handler passes through as null.
      get { return (IAccessDoorDetailsViewEvents)base.EventsHandler; }
      set { base.EventsHandler = value; }
    }

    public void FillControls(AccessDoor accessDoor)
    {
      // A null door leaves the editors holding whatever they showed before. Call ClearControls
      // first if they must be empty.
      if (accessDoor != null)
      {
        txtID.Text = "{0}".FormatWith(accessDoor.ID);
        txtName.Text = accessDoor.Name;
        spinFloor.EditValue = accessDoor.Floor;
        cmbSide.EditValue = accessDoor.ElevatorSide;
        txtDescription.Text = accessDoor.Description;
      }
    }
    public void FillAutoRelockValues(List<ListItem> autoRelockValues){}
    public void FillDoorModeList(IList<ScheduleModeValue> doorModeList) {}
    public void FillSchedules(IList<Schedule> schedules) {}

    public void FillElevatorSide(IList<ListItem> elevatorSides)
    {
      cmbSide.AddItemsFromListItems(elevatorSides, typeof(byte), false);
    }

    public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues) { }
    public void OnTestCommand()
    {
      // Does nothing when no handler is attached.
      EventsHandler?.OnTestCommand();
    }
   
    /// <summary>
    /// Setting both Text and CustomizationFormText keeps the visible caption and the
    /// customization-form name the same. The floor, side, description and group setters below
    /// follow the same pattern.
    /// </summary>
    public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
    public string LabelGroup { set{} }
    public string LabelDefaultDoorMode { set{} }
    public string LabelDoorModeSchedule { set{} }
    public string LabelAutoRelock { set{} }
    public string LabelDoorPulseTime { set {} }
    public string LabelDoorExtendedPulse { set{} }
    public string LabelDoorUnlockDelayTime{ set{} }
    public string LabelDoorOpenTooLongTime { set {} }
    /// <summary>
    /// The value is stored but can only be read inside this class. LabelLCDMessage and
    /// LabelKeypadShortcut work the same way.
    /// </summary>
    public string LabelDoorOpenTooLongPrealarmTime { private get; set; }
    public string LabelDoorOpenTooLongInPrealarmStates { private get; set; }
    public string LabelFloor { set{ itemFloor.Text = itemFloor.CustomizationFormText = value;} }
    public string LabelElevatorSide { set{ itemSide.Text = itemSide.CustomizationFormText = value;} }
    public string LabelCancelAlarmSignalizationUponDoorClosure { set{} }
    public string LabelLCDMessage { private get; set; }
    public string LabelKeypadShortcut
    {
        private get;
        set;
    }

    public string LableDescription { set { itemDescription.Text = itemDescription.CustomizationFormText = value;} }
    public string LabelDisableEventForcedDoorAlarm { set{} }
    public string ComboBoxKeypadShortcutNoneText { get; set; }
    public string LabelGroupNullText { set{} }
    public string ComboBoxDefaultDoorModeNullText { set{} }
    public string ComboBoxDoorModeScheduleNullText { set{} }

    public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
    public string GroupDoorModeText { set {} }
    public string GroupSettingsText { set {} }
    public string GroupElevatorSettingsText { set { groupElevatorSettings.Text = groupElevatorSettings.CustomizationFormText = value;} }
    public string ObjectNotAccessibleFromOrganizationText { get;  set; }
    
    public string NoneText { get; set; } 
  }
}
