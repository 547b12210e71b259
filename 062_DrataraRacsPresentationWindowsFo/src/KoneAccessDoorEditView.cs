/*
 * Shows an access door for elevator use in an edit form: a read-only ID, the name, the floor, the
 * elevator side and a description. A presenter loads the side choices and the door into the
 * controls, pushes localized captions through write-only label properties, and later reads the
 * edited values back through getter properties that read the editors live. Members of the shared
 * door-edit interface that have no control on this form either ignore their input or throw
 * NotSupportedException when read. Test requests pass through the events handler, which is the
 * base handler cast to the door events interface.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common.Enumeration;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Data.Validation;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Presentation.WindowsForms.StandardView.Core;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneAccessDoorEditView : EditView, IKoneAccessDoorEditView
    {
        /// <summary>
        /// Hosts the five editors; the designer sets its root group, which holds the General group
        /// and the Elevator Settings group.
        /// </summary>
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.MemoEdit txtDescription;
        private DevExpress.XtraLayout.LayoutControlItem itemDescription;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.TextEdit txtName;
        private DevExpress.XtraLayout.LayoutControlItem itemName;
        private DevExpress.XtraEditors.TextEdit txtID;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup groupGeneral;
        /// <summary>
        /// Whole-number spinner with mask N00, at most two characters and a maximum value of 99, so
        /// Floor reads an integer from this editor.
        /// </summary>
        private DevExpress.XtraEditors.SpinEdit spinFloor;
        /// <summary>
        /// Its items come only from FillElevatorSide, with item values stored as bytes.
        /// </summary>
        private DevExpress.XtraEditors.ImageComboBoxEdit cmbSide;
        private DevExpress.XtraLayout.LayoutControlGroup groupElevatorSettings;
        private DevExpress.XtraLayout.LayoutControlItem itemSide;
        private DevExpress.XtraLayout.LayoutControlItem itemFloor;

        /// <summary>
        /// Builds the layout in the designer code, which also sets up the buttons, the error label
        /// and the control-id extender that belong to the EditView base.
        /// </summary>
        public KoneAccessDoorEditView()
        {
            InitializeComponent();
        }

        #region IView implementation

        /// <summary>
        /// Command code 1 returns without calling the base, so the base never changes this view's
        /// state for it. Code 4 runs the base handling first and then makes the ID box read-only
        /// again, so it stays uneditable after that command. Every other code goes only to the
        /// base.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            switch (command.CommandCode)
            {
                case 1:
                    break;
                case 4:
                    base.SetCommandState(command, commandState);
                    txtID.Properties.ReadOnly = true;
                    break;
                default:
                    base.SetCommandState(command, commandState);
                    break;
            }
        }

        /// <summary>
        /// Floor and side are cleared by setting their values to null, not 0, so the spinner and
        /// combo show no selection.
        /// </summary>
        public override void ClearControls()
        {
            txtID.Text = String.Empty;
            txtName.Text = String.Empty;
            spinFloor.EditValue = null;
            cmbSide.EditValue = null;
            txtDescription.Text = String.Empty;
        }

        /// <summary>
        /// Only the name and description editors are passed to ShowErrors; in the designer they are
        /// also the only two editors with a Tag ("Name" and "Description").
        /// </summary>
        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            ShowErrors(validationResult, new[] { txtName, txtDescription });
        }
        #endregion IView implementation

        #region IEditView implementation

        /// <summary>
        /// Hides the base property with a typed view: the getter casts the base handler, so a
        /// non-null handler of another type throws InvalidCastException, while null stays null. The
        /// setter stores the value unchanged.
        /// </summary>
        public new IAccessDoorEditViewEvents EventsHandler
        {
            get { return (IAccessDoorEditViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion IEditView implementation

        #region IAccessDoorEditView implementation

        /// <summary>
        /// A null door leaves every control as it was and does not clear it. The ID is written as
        /// text, so an ID of 42 shows as "42".
        /// </summary>
        public void FillControls(AccessDoor accessDoor)
        {
            if (accessDoor != null)
            {
                //ID
                txtID.Text = "{0}".FormatWith(accessDoor.ID);

                // Name
                txtName.Text = accessDoor.Name;

                // Floor
                spinFloor.EditValue = accessDoor.Floor;

                // Side
                cmbSide.EditValue = accessDoor.ElevatorSide;

                // Description
                txtDescription.Text = accessDoor.Description;
            }
        }

        /// <summary>
        /// Empty body: this form has no control for auto-relock values, and the same holds for the
        /// door mode, schedule, group and keypad fill methods below.
        /// </summary>
        public void FillAutoRelockValues(List<ListItem> autoRelockValues)
        {
        }

        public void FillDoorModeList(IList<ScheduleModeValue> doorModeList)
        {
        }

        public void FillSchedules(IList<Schedule> schedules)
        {
        }

        public void FillGroups(IList<AccessDoorGroup> groups)
        {
        }

        public void FillElevatorSide(IList<ListItem> elevatorSides)
        {
            // Loads the items with byte values, the same type that ElevatorSide reads back with
            // AsByteValue.
            cmbSide.AddItemsFromListItems(elevatorSides, typeof (byte), false);
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
        }

        public void LockDoorModeScheduleSelection()
        {
        }

        public void MatchViewHeightToDefaultValueEditMode()
        {
            // Takes 100 pixels off the parent each time it is called, so two calls remove 200. It
            // uses Parent directly and needs the view to be placed in a container first.
            Parent.Height -= 100;
        }
        #endregion IAccessDoorEditView implementation

        #region IAccessDoorEditViewLocalizableElements implementation

        public string LabelName
        {
            // Writes both Text and CustomizationFormText so the caption and its customization
            // label show the same string.
            set { itemName.Text = itemName.CustomizationFormText = value; }
        }

        public string LabelGroup
        {
            // Captions for controls this form lacks are accepted and thrown away.
            set { }
        }

        public string LabelDefaultDoorMode
        {
            set { }
        }

        public string LabelDoorModeSchedule
        {
            set { }
        }

        public string LabelAutoRelock
        {
            set { }
        }

        public string LabelDoorPulseTime
        {
            set { }
        }

        public string LabelDoorExtendedPulse
        {
            set { }
        }

        public string LabelDoorUnlockDelayTime
        {
            set { }
        }

        public string LabelDoorOpenTooLongTime
        {
            set { }
        }

        public string LabelDoorOpenTooLongPrealarmTime
        {
            // The value is stored, but nothing in this class reads it back.
            private  get; set;
        }

        public string LabelDoorOpenTooLongInPrealarmStates
        {
            private  get; set;
        }

        public string LabelFloor
        {
            set { itemFloor.Text = itemFloor.CustomizationFormText = value; }
        }

        public string LabelElevatorSide
        {
            set { itemSide.Text = itemSide.CustomizationFormText = value; }
        }

        public string LabelCancelAlarmSignalizationUponDoorClosure
        {
            set { }
        }

        public string LabelLCDMessage
        {
            private  get; set;
        }

        public string LabelKeypadShortcut
        {
            private  get; set;
        }

        /// <summary>
        /// Sets the description caption; the property name is kept as the interface spells it.
        /// </summary>
        public string LableDescription
        {
            set { itemDescription.Text = itemDescription.CustomizationFormText = value; }
        }

        public string LabelDisableEventForcedDoorAlarm
        {
            set { }
        }

        public string ComboBoxDefaultDoorModeNullText
        {
            set { }
        }

        public string ComboBoxDoorModeScheduleNullText
        {
            set { }
        }

        /// <summary>
        /// A plain stored value that is not used by any code in this class.
        /// </summary>
        public string ComboBoxKeypadShortcutNoneText
        {
            get;
            set;
        }

        public string ComboBoxDefaultDoorModeColumnNameCaption
        {
            set { }
        }

        public string ComboBoxDefaultDoorModeColumnCodeCaption
        {
            set { }
        }

        public string ComboBoxDoorModeScheduleColumnNameCaption
        {
            set { }
        }

        public string ComboBoxGroupNullText
        {
            set { }
        }

        public string ComboBoxGroupColumnNameCaption
        {
            set { }
        }

        public string ComboBoxGroupClearButtonText
        {
            set { }
        }

        public string GroupGeneralText
        {
            // Group captions also update the customization text, the same way as the item labels.
            set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; }
        }

        public string GroupDoorModeText
        {
            set { }
        }

        public string GroupSettingsText
        {
            set { }
        }

        public string GroupElevatorSettingsText
        {
            set { groupElevatorSettings.Text = groupElevatorSettings.CustomizationFormText = value; }
        }

        public string LabelLueDoorModeScheduleButtonText
        {
            set { }
        }

        public string ObjectNotAccessibleFromOrganizationText
        {
            get;
            set;
        }

        public string NoneText
        {
            get;
            set;
        }
        #endregion IAccessDoorEditViewLocalizableElements implementation

        #region Properties

        public string DoorName
        {
            // Returns whatever is in the name box when it is read, not a value saved by
            // FillControls.
            get { return txtName.Text; }
        }

        /// <summary>
        /// The private setter is never called in this class, so LcdMessage stays null and
        /// KeypadShortcut stays 0.
        /// </summary>
        public string LcdMessage
        {
            get;
            private set;
        }

        public short KeypadShortcut
        {
            get;
            private set;
        }

        public int? GroupId
        {
            // Reading this throws NotSupportedException, and so do the other getters below that
            // throw; code working with this view must not read them.
            get { throw new NotSupportedException(); }
        }

        public int? DefaultDoorMode
        {
            get { throw new NotSupportedException(); }
        }

        public int? DoorModeScheduleId
        {
            get { throw new NotSupportedException(); }
        }

        public byte AutoRelock
        {
            get { throw new NotSupportedException(); }
        }

        public int DoorPulseTime
        {
            get { throw new NotSupportedException(); }
        }

        public int DoorExtendedPulseTime
        {
            get { throw new NotSupportedException(); }
        }

        public int DoorUnlockDelayTime
        {
            get { throw new NotSupportedException(); }
        }

        public int DoorOpenTooLongTime
        {
            get { throw new NotSupportedException(); }
        }

        /// <summary>
        /// Never assigned here, so this stays 0 and DoorOpenTooLongInPrealarmStates stays false.
        /// </summary>
        public int DoorOpenTooLongPrealarmTime
        {
            get;
            private set;
        }

        public bool DoorOpenTooLongInPrealarmStates
        {
            get; private set;
        }

        public int Floor
        {
            // Converts the spinner's current value with AsIntValue; FillControls sets it from
            // accessDoor.Floor.
            get { return spinFloor.EditValue.AsIntValue(); }
        }

        public byte ElevatorSide
        {
            // Converts the selected combo value to a byte, the type the items were loaded with.
            get { return cmbSide.EditValue.AsByteValue();}
        }

        public bool CancelAlarmSignalizationUponDoorClosure
        {
            get { throw new NotSupportedException(); }
        }

        public string Description
        {
            get { return txtDescription.Text; }
        }

        /// <summary>
        /// A get-only auto property with no assignment in this class, so it always reads false.
        /// </summary>
        public bool DisableEventForcedDoorAlarm { get; }     
        #endregion Properties

        #region IAccessDoorEditView events
        /// <summary>
        /// Occurs when the test command is executed.
        /// </summary>
        public void OnTestCommand()
        {
            // Reads the cast handler; when no handler is attached the call is skipped rather than
            // failing.
            if (EventsHandler != null)
            {
                EventsHandler.OnTestCommand();
            }
        }

        #endregion IAccessDoorEditView events
    }
}
