using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// <para>
    /// The KONE access door add view.
    /// </para>
    /// </summary>
    public class KoneAccessDoorAddView : AddView, IKoneAccessDoorAddView
    {
        #region constructors

        /// <summary>
        /// <para>
        /// Initializes a new instance of the <see cref="KoneAccessDoorAddView"/> class.
        /// </para>
        /// </summary>
        public KoneAccessDoorAddView()
        {
            // Every editor and layout item is created here. Any label setter, getter or fill
            // method called before this line throws NullReferenceException.
            InitializeComponent();
        }
        #endregion

        #region methods

        #region IDialog Members

        /// <summary>
        /// <para>
        /// Sets the command state
        /// </para>
        /// </summary>
        /// <param name="command">
        /// <para>
        /// The command value
        /// </para>
        /// </param>
        /// <param name="commandState">
        /// <para>
        /// The command state value
        /// </para>
        /// </param>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            // Commands whose CommandCode is 1 never reach the base, so they keep whatever state
            // they already have here; every other code is passed on unchanged.
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }
        #endregion

        #endregion

        #region properties

        /// <remarks/>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            // Floor and side are set to null rather than to the designer defaults of 0 and the
            // first item. The Floor and ElevatorSide getters then convert null through
            // ConversionHelper.
            spinFloor.EditValue = null;
            cmbSide.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        /// <remarks/>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only the name and description editors are handed over, so validation results are
            // shown against these two editors and never against floor or side.
            ShowErrors(validationResult, txtName, txtDescription);
        }

        /// <summary>
        /// <para>
        /// Gets or sets the access door add view events handler.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The events handler.
        /// </para>
        /// </value>
        public new IAccessDoorAddViewEvents EventsHandler
        {
            // This is an explicit cast, so a non-null base handler that does not implement
            // IAccessDoorAddViewEvents throws InvalidCastException here. A null handler is
            // returned as null.
            get { return (IAccessDoorAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the default values.
        /// </para>
        /// </summary>
        /// <param name="accessDoor">
        /// <para>
        /// The door.
        /// </para>
        /// </param>
        public void SetDefaultValues(AccessDoor accessDoor)
        {
            // No null check is made, so a null accessDoor throws NullReferenceException. Call this
            // after FillElevatorSide so the door's side is not replaced by the first list item.
            txtName.Text = accessDoor.Name;
            // The floor goes straight into the spinner, whose editor is limited to whole numbers
            // up to 99 with at most two typed digits.
            spinFloor.EditValue = accessDoor.Floor;
            cmbSide.EditValue = accessDoor.ElevatorSide;
            txtDescription.Text = accessDoor.Description;
        }

        /// <summary>
        /// <para>
        /// Fills the auto relock values.
        /// </para>
        /// </summary>
        /// <param name="autoRelockValues">
        /// <para>
        /// The auto relock values.
        /// </para>
        /// </param>
        public void FillAutoRelockValues(List<ListItem> autoRelockValues)
        {
            // Do nothing
        }

        /// <summary>
        /// <para>
        /// Fills the door mode list.
        /// </para>
        /// </summary>
        /// <param name="doorModeList">
        /// <para>
        /// The door mode list.
        /// </para>
        /// </param>
        public void FillDoorModeList(IList<ScheduleModeValue> doorModeList)
        {
            // Do nothing
        }

        /// <summary>
        /// <para>
        /// Fills the schedule list.
        /// </para>
        /// </summary>
        /// <param name="schedules">
        /// <para>
        /// The schedule list.
        /// </para>
        /// </param>
        public void FillSchedules(IList<Schedule> schedules)
        {
            // Do nothing
        }

        /// <summary>
        /// <para>
        /// Fills the groups.
        /// </para>
        /// </summary>
        /// <param name="groups">
        /// <para>
        /// The groups.
        /// </para>
        /// </param>
        public void FillGroups(IList<AccessDoorGroup> groups)
        {
            // Do nothing
        }

        /// <summary>
        /// <para>
        /// Fills the elevator side.
        /// </para>
        /// </summary>
        /// <param name="elevatorSides">
        /// <para>
        /// The elevator sides.
        /// </para>
        /// </param>
        public void FillElevatorSide(IList<ListItem> elevatorSides)
        {
            // Item values are stored as byte, which is the type ElevatorSide reads back through
            // AsByteValue. Changing this type changes what EditValue holds for the side.
            cmbSide.AddItemsFromListItems(elevatorSides, typeof(byte), false);
            // This selects the first side and so overwrites any value already in the combo.
            // SetDefaultValues must run after this call, or the door's own side is replaced by the
            // first list item.
            cmbSide.SelectedIndex = 0;
        }

        /// <summary>
        /// <para>
        /// Fills the keypad shortcut values.
        /// </para>
        /// </summary>
        /// <param name="keypadShortcutValues">
        /// <para>
        /// The keypad shortcut list.
        /// </para>
        /// </param>
        public void FillKeypadShortcutValues(List<ParameterValue> keypadShortcutValues)
        {
            // Do nothing
        }

        /// <summary>
        /// <para>
        /// Sets the door group id
        /// </para>
        /// </summary>
        /// <param name="groupId">
        /// <para>
        /// the group id
        /// </para>
        /// </param>
        public void SetGroup(int groupId)
        {
            // Do nothing
        }

        /// <summary>
        /// <para>
        /// Gets the name.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The name.
        /// </para>
        /// </value>
        public string DoorName
        {
            // The raw editor text is returned without trimming, so an empty or whitespace-only
            // name reaches the caller as typed.
            get { return txtName.Text; }
        }

        /// <summary>
        /// <para>
        /// Gets the group id
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The group id.
        /// </para>
        /// </value>
        public int? GroupId
        {
            // This setting does not apply to this door type. Reading it always throws
            // NotSupportedException, so callers must not read it for this view.
            get { throw new NotSupportedException(); }
        }

        /// <remarks />
        public string LcdMessage { get; private set; }

        /// <summary>
        /// <para>
        /// Gets the keypad shortcut
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The keypad shortcut.
        /// </para>
        /// </value>
        public short KeypadShortcut { get; private set; }

        /// <summary>
        /// <para>
        /// Gets the default door mode
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The default door mode.
        /// </para>
        /// </value>
        public int? DefaultDoorMode
        {
            // Like GroupId, reading this always throws NotSupportedException.
            get { throw new NotSupportedException();}
        }

        /// <summary>
        /// <para>
        /// Gets the door mode schedule
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door mode schedule.
        /// </para>
        /// </value>
        public int? DoorModeScheduleId
        {
            // Reading this always throws NotSupportedException.
            get { throw new NotSupportedException();}
        }

        /// <summary>
        /// <para>
        /// Gets the door open too long in prealarm states
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door open too long in prealarm states.
        /// </para>
        /// </value>
        public bool DoorOpenTooLongInPrealarmStates { get; private set; }

        /// <summary>
        /// <para>
        /// Gets the auto relock.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The auto relock.
        /// </para>
        /// </value>
        public byte AutoRelock
        {
            // Reading this always throws NotSupportedException; FillAutoRelockValues ignores its
            // list as well.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// <para>
        /// Gets the floor.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The floor.
        /// </para>
        /// </value>
        public int Floor
        {
            // EditValue comes from a SpinEdit as a decimal, or as null after ClearControls. With
            // IsFloatValue off, only whole values from 0 to 99 are expected.
            get { return ConversionHelper.AsIntValue(spinFloor.EditValue); }
        }

        /// <summary>
        /// <para>
        /// Gets the elevator side.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The elevator side.
        /// </para>
        /// </value>
        public byte ElevatorSide
        {
            // This reads back the byte values that FillElevatorSide put into the combo items.
            get { return ConversionHelper.AsByteValue(cmbSide.EditValue); }
        }

        /// <summary>
        /// <para>
        /// Gets the cancel alarm signalization upon door closure.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The cancel alarm signalization upon door closure.
        /// </para>
        /// </value>
        public bool CancelAlarmSignalizationUponDoorClosure
        {
            // Reading this always throws NotSupportedException.
            get { throw new NotSupportedException();}
        }

        /// <summary>
        /// <para>
        /// Gets the door pulse time.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door pulse time.
        /// </para>
        /// </value>
        public int DoorPulseTime
        {
            // This and the other door timing getters below always throw NotSupportedException.
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// <para>
        /// Gets the door extended pulse time.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door extended pulse time.
        /// </para>
        /// </value>
        public int DoorExtendedPulseTime
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// <para>
        /// Gets the door unlock delay time.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door unlock delay time.
        /// </para>
        /// </value>
        public int DoorUnlockDelayTime
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// <para>
        /// Gets the door open too long time.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door open too long time.
        /// </para>
        /// </value>
        public int DoorOpenTooLongTime
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// <para>
        /// Gets the door open too long in prealarm time.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door open too long in prealarm time.
        /// </para>
        /// </value>
        public int DoorOpenTooLongPrealarmTime { get; private set; }

        /// <summary>
        /// <para>
        /// Gets the description
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The description.
        /// </para>
        /// </value>
        public string Description
        {
            // The raw memo text is returned, line breaks included, without trimming.
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// <para>
        /// Gets the disable event forced door alarm.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The disable event forced door alarm.
        /// </para>
        /// </value>
        public bool DisableEventForcedDoorAlarm
        {
            // Reading this always throws NotSupportedException.
            get { throw new NotSupportedException();}
        }
        #endregion

        #region events

        /// <remarks/>
        public new void OnTestCommand()
        {
            // This does nothing when no handler is set. Because the method is declared new, a call
            // made through a base-typed reference runs the base version instead of this one.
            EventsHandler?.OnTestCommand();
        }

        /// <remarks/>
        public void OnDoorLockOutputItemEditClick()
        {
            // Door input and output editing has no editor in this view, so each of these clicks
            // goes to the base helper instead of the events handler.
            ThrowImplementationRequiredInView();
        }

        /// <remarks/>
        public void OnDoorAlarmOutputItemEditClick()
        {
            ThrowImplementationRequiredInView();
        }

        /// <remarks/>
        public void OnDoorContactInputItemEditClick()
        {
            ThrowImplementationRequiredInView();
        }

        /// <remarks/>
        public void OnDoorExitBtnInputItemEditClick()
        {
            ThrowImplementationRequiredInView();
        }
        #endregion

        #region localizable

        /// <summary>
        /// <para>
        /// Sets the door name label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door name label text.
        /// </para>
        /// </value>
        public string LabelName
        {
            // Setting both texts keeps the caption and the layout customization entry the same.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the door group label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door group label text.
        /// </para>
        /// </value>
        public string LabelGroup
        {
            // This view has no group editor, so the text is accepted and discarded. The remaining
            // empty setters below follow the same rule for their controls.
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the default door mode label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The default door mode label text.
        /// </para>
        /// </value>
        public string LabelDefaultDoorMode
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door mode schedule label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door mode schedule label text.
        /// </para>
        /// </value>
        public string LabelDoorModeSchedule
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the auto relock label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The auto relock label text.
        /// </para>
        /// </value>
        public string LabelAutoRelock
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door pulse time label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door pulse time label text.
        /// </para>
        /// </value>
        public string LabelDoorPulseTime
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door extended pulse time label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door extended pulse time label text.
        /// </para>
        /// </value>
        public string LabelDoorExtendedPulse
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door unlock delay time label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door unlock delay time label text.
        /// </para>
        /// </value>
        public string LabelDoorUnlockDelayTime
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door open too long time label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door open too long time label text.
        /// </para>
        /// </value>
        public string LabelDoorOpenTooLongTime
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door open too long in prealarm time label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door open too long in prealarm time label text.
        /// </para>
        /// </value>
        public string LabelDoorOpenTooLongPrealarmTime { private get; set; }

        /// <summary>
        /// <para>
        /// Sets the door open too long in prealarm states label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door open too long in prealarm states label text.
        /// </para>
        /// </value>
        public string LabelDoorOpenTooLongInPrealarmStates
        {
            // This text is kept only as a value; no control in this view displays it.
            private get;
            set;
        }
        
        /// <summary>
        /// <para>
        /// Sets the floor label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The floor label text.
        /// </para>
        /// </value>
        public string LabelFloor
        {
            // Only the caption changes; the customization form text stays "itemFloor" as set in
            // InitializeComponent.
            set { itemFloor.Text = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the elevator side label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The elevator side label text.
        /// </para>
        /// </value>
        public string LabelElevatorSide
        {
            // Only the caption changes; the customization form text stays "itemSide".
            set { itemSide.Text = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the cancel alarm signalization upon door closure label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The cancel alarm signalization upon door closure label text.
        /// </para>
        /// </value>
        public string LabelCancelAlarmSignalizationUponDoorClosure
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the lCD message label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The lCD message label text.
        /// </para>
        /// </value>
        public string LabelLCDMessage
        {
            // This text is stored only, because this view has no LCD message editor.
            private get;
            set;
        }

        /// <summary>
        /// <para>
        /// Sets the keypad shortcut label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The keypad shortcut label text.
        /// </para>
        /// </value>
        public string LabelKeypadShortcut
        {
            // This text is stored only, because this view has no keypad shortcut editor.
            private get;
            set;
        }

        /// <summary>
        /// <para>
        /// Sets the description label text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The description label text.
        /// </para>
        /// </value>
        public string LableDescription
        {
            // Setting both texts keeps the description caption and its customization entry the
            // same.
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the label disable event forced door alarm.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The label disable event forced door alarm.
        /// </para>
        /// </value>
        public string LabelDisableEventForcedDoorAlarm
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the combo box keypad shortcut "None" string constant.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The combo box keypad shortcut "None" string constant.
        /// </para>
        /// </value>
        public string ComboBoxKeypadShortcutNoneText
        {
            get;
            set;
        }

        /// <summary>
        /// <para>
        /// Sets the default door mode combo box NULL value
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The default door mode combo box NULL value.
        /// </para>
        /// </value>
        public string ComboBoxDefaultDoorModeNullText
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door mode combo box NULL value
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door mode combo box NULL value.
        /// </para>
        /// </value>
        public string ComboBoxDoorModeScheduleNullText
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the default door mode combo box name column caption.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The default door mode combo box name column text.
        /// </para>
        /// </value>
        public string ComboBoxDefaultDoorModeColumnNameCaption
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the default door mode combo box code column caption.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The default door mode combo box code column text.
        /// </para>
        /// </value>
        public string ComboBoxDefaultDoorModeColumnCodeCaption
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the door mode schedule combo box name column caption.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door mode schedule combo box name column text.
        /// </para>
        /// </value>
        public string ComboBoxDoorModeScheduleColumnNameCaption
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the groups combo box NULL value
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The groups combo box NULL value.
        /// </para>
        /// </value>
        public string ComboBoxGroupNullText
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the group combo box name column caption.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The group combo box name column text.
        /// </para>
        /// </value>
        public string ComboBoxGroupColumnNameCaption
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the combo box group clear button text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The combo box group clear button text.
        /// </para>
        /// </value>
        public string ComboBoxGroupClearButtonText
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the group general text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The group general text.
        /// </para>
        /// </value>
        public string GroupGeneralText
        {
            // Setting both texts keeps the group caption and its customization entry the same.
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the group door mode text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The group door mode text.
        /// </para>
        /// </value>
        public string GroupDoorModeText
        {
            set { }
        }

        /// <summary>
        /// <para>
        /// Sets the settings group text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The settings group text.
        /// </para>
        /// </value>
        public string GroupSettingsText
        {
            set { }
        }

        /// <summary>
        /// Sets the elevator group text.
        /// </summary>
        /// <value>
        /// The elevator group text.
        /// </value>
        public string GroupElevatorSettingsText
        {
            // Setting both texts keeps the group caption and its customization entry the same.
            set { groupElevatorSettings.Text = groupElevatorSettings.CustomizationFormText = value; }
        }

        /// <summary>
        /// <para>
        /// Sets the door mode schedule "Button" text.
        /// </para>
        /// </summary>
        /// <value>
        /// <para>
        /// The door mode schedule "Button" text.
        /// </para>
        /// </value>
        public string LabelLueDoorModeScheduleButtonText
        {
            set { }
        }

        #endregion

        #region code

        /// <remarks/>
        protected override void Dispose(bool disposing)
        {
            // components is created only when the designer adds container-owned components, so it
            // can be null here.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // The base must still dispose so the inherited buttons, layout and error provider are
            // released.
            base.Dispose(disposing);
        }

        #region ComponentDesigner

        /// <remarks/>
        private System.ComponentModel.IContainer components;
        private LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private LayoutControlItem itemDescription;
        /// <summary>
        /// This item also binds txtDescription, but it is not placed in any layout group.
        /// </summary>
        private LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtName;
        private LayoutControlItem itemName;
        private LayoutControlGroup groupGeneral;
        /// <summary>
        /// Items in this combo carry byte values that FillElevatorSide adds at run time; the
        /// designer adds none.
        /// </summary>
        private ImageComboBoxEdit cmbSide;
        /// <summary>
        /// This spinner holds a decimal EditValue, which the Floor getter converts to int.
        /// </summary>
        private SpinEdit spinFloor;
        private LayoutControlGroup groupElevatorSettings;
        private LayoutControlItem itemFloor;
        private LayoutControlItem itemSide;

        /// <summary>
        /// Designer-generated code. Each BeginInit has a matching EndInit in the same order at the
        /// end, and layout is resumed only after every item is set. The floor spinner starts at
        /// decimal 0 with MaxValue 99.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.cmbSide = new DevExpress.XtraEditors.ImageComboBoxEdit();
            this.spinFloor = new DevExpress.XtraEditors.SpinEdit();
            this.txtName = new DevExpress.XtraEditors.TextEdit();
            this.txtDescription = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.groupGeneral = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupElevatorSettings = new DevExpress.XtraLayout.LayoutControlGroup();
            this.itemFloor = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemSide = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).BeginInit();
            this.layoutControlBase.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSide.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFloor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElevatorSettings)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSide)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.SuspendLayout();
            // 
            // btnOK
            // 
            this.controlIdExtender.SetControlId(this.btnOK, null);
            this.btnOK.Location = new System.Drawing.Point(222, 2);
            // 
            // btnCancel
            // 
            this.controlIdExtender.SetControlId(this.btnCancel, null);
            this.btnCancel.Location = new System.Drawing.Point(312, 2);
            // 
            // layoutControlBase
            // 
            this.layoutControlBase.AllowCustomization = false;
            this.controlIdExtender.SetControlId(this.layoutControlBase, null);
            this.layoutControlBase.Location = new System.Drawing.Point(0, 231);
            this.layoutControlBase.Size = new System.Drawing.Size(400, 28);
            this.layoutControlBase.Controls.SetChildIndex(this.btnCancel, 0);
            this.layoutControlBase.Controls.SetChildIndex(this.btnOK, 0);
            // 
            // lblError
            // 
            this.lblError.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.lblError.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblError.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblError.Appearance.ImageIndex = 0;
            this.lblError.Size = new System.Drawing.Size(400, 20);
            // 
            // layoutControl2
            // 
            this.controlIdExtender.SetControlId(this.layoutControl2, null);
            this.layoutControl2.Controls.Add(this.cmbSide);
            this.layoutControl2.Controls.Add(this.spinFloor);
            this.layoutControl2.Controls.Add(this.txtName);
            this.layoutControl2.Controls.Add(this.txtDescription);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl2.Location = new System.Drawing.Point(0, 20);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.Root = this.layoutControlGroup1;
            this.layoutControl2.Size = new System.Drawing.Size(400, 211);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // cmbSide
            // 
            this.controlIdExtender.SetControlId(this.cmbSide, null);
            this.cmbSide.Location = new System.Drawing.Point(84, 177);
            this.cmbSide.Name = "cmbSide";
            this.cmbSide.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cmbSide.Size = new System.Drawing.Size(309, 20);
            this.cmbSide.StyleController = this.layoutControl2;
            this.cmbSide.TabIndex = 33;
            // 
            // spinFloor
            // 
            this.controlIdExtender.SetControlId(this.spinFloor, null);
            this.spinFloor.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.spinFloor.Location = new System.Drawing.Point(84, 149);
            this.spinFloor.Name = "spinFloor";
            this.spinFloor.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.spinFloor.Properties.IsFloatValue = false;
            this.spinFloor.Properties.Mask.EditMask = "N00";
            this.spinFloor.Properties.MaxLength = 2;
            this.spinFloor.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            this.spinFloor.Size = new System.Drawing.Size(309, 20);
            this.spinFloor.StyleController = this.layoutControl2;
            this.spinFloor.TabIndex = 32;
            // 
            // txtName
            // 
            this.controlIdExtender.SetControlId(this.txtName, null);
            this.txtName.Location = new System.Drawing.Point(84, 26);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(309, 20);
            this.txtName.StyleController = this.layoutControl2;
            this.txtName.TabIndex = 26;
            this.txtName.Tag = "Name";
            // 
            // txtDescription
            // 
            this.controlIdExtender.SetControlId(this.txtDescription, null);
            this.txtDescription.Location = new System.Drawing.Point(84, 54);
            this.txtDescription.Name = "txtDescription";
            this.txtDescription.Size = new System.Drawing.Size(309, 62);
            this.txtDescription.StyleController = this.layoutControl2;
            this.txtDescription.TabIndex = 25;
            this.txtDescription.Tag = "Description";
            this.txtDescription.UseOptimizedRendering = true;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.groupGeneral,
            this.groupElevatorSettings});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutControlGroup1.Size = new System.Drawing.Size(400, 211);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // groupGeneral
            // 
            this.groupGeneral.CustomizationFormText = "groupGeneral";
            this.groupGeneral.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemName,
            this.itemDescription});
            this.groupGeneral.Location = new System.Drawing.Point(0, 0);
            this.groupGeneral.Name = "groupGeneral";
            this.groupGeneral.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupGeneral.Size = new System.Drawing.Size(400, 123);
            this.groupGeneral.Text = "groupGeneral";
            // 
            // itemName
            // 
            this.itemName.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.itemName.AppearanceItemCaption.Options.UseFont = true;
            this.itemName.Control = this.txtName;
            this.itemName.CustomizationFormText = "Name:";
            this.itemName.Location = new System.Drawing.Point(0, 0);
            this.itemName.Name = "itemName";
            this.itemName.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemName.Size = new System.Drawing.Size(394, 28);
            this.itemName.Text = "Name:";
            this.itemName.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemDescription
            // 
            this.itemDescription.AppearanceItemCaption.Options.UseTextOptions = true;
            this.itemDescription.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.itemDescription.Control = this.txtDescription;
            this.itemDescription.CustomizationFormText = "itemDescription";
            this.itemDescription.Location = new System.Drawing.Point(0, 28);
            this.itemDescription.MaxSize = new System.Drawing.Size(0, 70);
            this.itemDescription.MinSize = new System.Drawing.Size(78, 70);
            this.itemDescription.Name = "itemDescription";
            this.itemDescription.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemDescription.Size = new System.Drawing.Size(394, 70);
            this.itemDescription.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.itemDescription.Text = "itemDescription";
            this.itemDescription.TextSize = new System.Drawing.Size(73, 13);
            // 
            // groupElevatorSettings
            // 
            this.groupElevatorSettings.CustomizationFormText = "groupElevatorSettings";
            this.groupElevatorSettings.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.itemFloor,
            this.itemSide});
            this.groupElevatorSettings.Location = new System.Drawing.Point(0, 123);
            this.groupElevatorSettings.Name = "groupElevatorSettings";
            this.groupElevatorSettings.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.groupElevatorSettings.Size = new System.Drawing.Size(400, 88);
            this.groupElevatorSettings.Text = "groupElevatorSettings";
            // 
            // itemFloor
            // 
            this.itemFloor.Control = this.spinFloor;
            this.itemFloor.CustomizationFormText = "itemFloor";
            this.itemFloor.Location = new System.Drawing.Point(0, 0);
            this.itemFloor.Name = "itemFloor";
            this.itemFloor.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemFloor.Size = new System.Drawing.Size(394, 28);
            this.itemFloor.Text = "itemFloor";
            this.itemFloor.TextSize = new System.Drawing.Size(73, 13);
            // 
            // itemSide
            // 
            this.itemSide.Control = this.cmbSide;
            this.itemSide.CustomizationFormText = "itemSide";
            this.itemSide.Location = new System.Drawing.Point(0, 28);
            this.itemSide.Name = "itemSide";
            this.itemSide.Padding = new DevExpress.XtraLayout.Utils.Padding(4, 4, 4, 4);
            this.itemSide.Size = new System.Drawing.Size(394, 35);
            this.itemSide.Text = "itemSide";
            this.itemSide.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem11.Control = this.txtDescription;
            this.layoutControlItem11.CustomizationFormText = "Description:";
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 120);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(594, 136);
            this.layoutControlItem11.Text = "Description:";
            this.layoutControlItem11.TextSize = new System.Drawing.Size(166, 13);
            this.layoutControlItem11.TextToControlDistance = 5;
            // 
            // KoneAccessDoorAddView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.controlIdExtender.SetControlId(this, null);
            this.Controls.Add(this.layoutControl2);
            this.Name = "KoneAccessDoorAddView";
            this.Size = new System.Drawing.Size(400, 259);
            this.Controls.SetChildIndex(this.layoutControlBase, 0);
            this.Controls.SetChildIndex(this.lblError, 0);
            this.Controls.SetChildIndex(this.layoutControl2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlBase)).EndInit();
            this.layoutControlBase.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cmbSide.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinFloor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDescription.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupGeneral)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupElevatorSettings)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemFloor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemSide)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion

        #endregion
    }
}
