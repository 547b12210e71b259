/*
 * Backs an add/edit form for an access point: the editors built by the designer are read through
 * the view's properties, loaded through SetDefaultValues and filled from the lists passed to the
 * Fill methods. The failed-attempts-time lookup drives the two lockout editors. When it has no
 * value, they are zeroed and disabled. When it first gets a value, they are enabled and seeded
 * with 3. The lookup's -1 entry is treated as "no value" in both directions. Members of the shared
 * access point interface with no editor on this form return fixed values, throw
 * NotSupportedException or ignore what they are given.
 */
using System;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using Infra=Dratara.Infrastructure;
using System.Windows.Forms;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Application.Commands;
using Dratara.Presentation.Utils.Extensions;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common;
using Dratara.Infrastructure.Utils.Helpers;
using Dratara.Infrastructure.Data.Validation;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    public partial class KoneAccessPointAddView : AddView, IKoneAccessPointAddView
    {

        /// <summary>
        /// Holds the FailedAttemptsTime seen at the last change, so the handler can tell a switch
        /// from none to some value (seed the defaults) from a switch between two values (keep what
        /// the user entered). It starts null.
        /// </summary>
        private int? _failedAttemptsTimeLastValue;

        public KoneAccessPointAddView()
        {
            InitializeComponent();            
            // The handler is attached only after InitializeComponent, so it reacts to edits and to
            // values set later by this class, not to designer setup.
            lueFailedAttemptsTime.EditValueChanged+=LueFailedAttemptsTimeOnEditValueChanged;           
        }
      
        /// <summary>
        /// Example: the lookup moves from -1 (read as null) to an entry with value 30, so both
        /// editors get 3 and are enabled. Moving on to 60 keeps them as they are, because the last
        /// value, 30, is not null. Moving back to -1 zeroes and disables them.
        /// </summary>
        private void LueFailedAttemptsTimeOnEditValueChanged(object sender, EventArgs eventArgs)
        {
            // Reads through the property, so the -1 entry counts as null here.
            if (FailedAttemptsTime == null)
            {
                spinMaxFailedAttempts.EditValue = 0;
                cmbLockoutRelinquishTime.EditValue = 0;
                spinMaxFailedAttempts.Enabled = false;
                cmbLockoutRelinquishTime.Enabled = false;
            }
            else
            {
                if (_failedAttemptsTimeLastValue == null)
                {
                    spinMaxFailedAttempts.EditValue = 3;
                    cmbLockoutRelinquishTime.EditValue = 3;
                }
                spinMaxFailedAttempts.Enabled = true;
                cmbLockoutRelinquishTime.Enabled = true;
            }

            // This is updated on every path, so the next change compares against this one.
            _failedAttemptsTimeLastValue = FailedAttemptsTime;
        }

        #region Public Methods

        /// <summary>
        /// Commands whose code is 1 never reach the base view, so this view leaves their state
        /// alone. Every other code is passed through unchanged.
        /// </summary>
        public override void SetCommandState(ICommand command, CommandState commandState)
        {
            if (command.CommandCode != 1)
            {
                base.SetCommandState(command, commandState);
            }
        }

        /// <summary>
        /// Clearing the lookup can raise the change handler, which then resets and disables the
        /// lockout editors as well.
        /// </summary>
        public override void ClearControls()
        {
            txtName.Text = string.Empty;
            cmbLockoutRelinquishTime.EditValue = null;
            lueFailedAttemptsTime.EditValue = null;
            spinThreadLevel.EditValue = null;
            spinMaxFailedAttempts.EditValue = null;
            txtDescription.Text = string.Empty;
        }

        public override void ShowValidatingErrors(ValidationResult validationResult)
        {
            // Only these six editors are given to ShowErrors. A validation error for any other
            // member has no editor here to point at.
            ShowErrors(validationResult,txtName,txtDescription,spinThreadLevel,lueFailedAttemptsTime,spinMaxFailedAttempts,cmbLockoutRelinquishTime);
        }

        #endregion

        #region Implementation

        #region Event Handler

        /// <summary>
        /// The setter casts the value, so a handler that does not implement
        /// IFullAccessPointAddViewEvents throws InvalidCastException.
        /// </summary>
        IAccessPointAddViewEvents IAccessPointAddView.EventsHandler
        {
            get { return EventsHandler; }
            set { EventsHandler = (IFullAccessPointAddViewEvents)value; }
        }

        /// <summary>
        /// Hides the base property while sharing its storage, so the base view and this class
        /// always see the same handler object.
        /// </summary>
        public new IFullAccessPointAddViewEvents EventsHandler
        {
            get { return (IFullAccessPointAddViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        #endregion

        #region Setting Default & Lists

        public void SetDefaultValues(AccessPoint accessPoint)
        {
            txtName.Text = accessPoint.Name;

            // A stored null or 0 both select the -1 entry, which the FailedAttemptsTime getter
            // maps back to null. Setting the lookup first can fire the handler, which zeroes or
            // seeds the two lockout editors.
            lueFailedAttemptsTime.EditValue = accessPoint.FailedAttemptsTime == null || accessPoint.FailedAttemptsTime == 0 ? -1 : accessPoint.FailedAttemptsTime;
            // Records the loaded value, so the user's first change is compared with what was
            // loaded rather than with null.
            _failedAttemptsTimeLastValue = FailedAttemptsTime;
            // These two lines must stay after the lookup is set. Otherwise the values the handler
            // writes would replace the stored ones.
            spinMaxFailedAttempts.EditValue = accessPoint.MaxFailedAttempts;
            cmbLockoutRelinquishTime.EditValue = accessPoint.LockoutRelinquishTime;
            spinThreadLevel.EditValue = accessPoint.ThreadLevel;
            txtDescription.Text = accessPoint.Description;          
        }

        public void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes)
        {
        }

        public void FillTASchedules(IList<Schedule> schedules)
        {
        }

        public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
        {
        }

        public void FillAuthenticationPolicySchedules(IList<Schedule> schedules)
        {
        }

        public void FillAccessDirections(IList<ListItem> accessDirections)
        {
        }

        public void FillAuthorizationModes(IList<ListItem> authorizationModes)
        {
        }

        public void FillRelinquishTimes(List<ListItem> relinquishTimeValues)
        {
            // The combo's items come only from this list, and LockoutRelinquishTime reads the
            // selected item's value back as an int.
            cmbLockoutRelinquishTime.AddItemsFromListItems(relinquishTimeValues, typeof(int), false);
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
        {
        }

        #endregion

        #region Properties

        #region Common Fields

        public string PointName => txtName.Text;

        /// <summary>
        /// No editor backs this value on this form, so a fixed 0 is always reported.
        /// </summary>
        public int? AccompanimentTime => 0;

        public int? VerificationTime => 0;

        /// <summary>
        /// Reads the combo's edit value as a nullable int.
        /// </summary>
        public int? LockoutRelinquishTime => cmbLockoutRelinquishTime.EditValue.AsNullableIntValue();

        /// <summary>
        /// The designer caps the spin editor at 9, so this is at most 9 when entered through the
        /// editor.
        /// </summary>
        public int? MaxFailedAttempts => spinMaxFailedAttempts.EditValue.AsNullableIntValue();

        public int? FailedAttemptsTime
        {
            // The -1 entry from the lookup data is reported as null, the reverse of the mapping in
            // SetDefaultValues.
            get { var result = lueFailedAttemptsTime.EditValue.AsNullableIntValue();
                return result == -1 ? null : result;
            }
        }

        /// <summary>
        /// The designer bounds the spin editor to 1 through 99, so the value fits in a byte.
        /// </summary>
        public byte? ThreadLevel => spinThreadLevel.EditValue.AsNullableByteValue();

        #endregion

        public bool OccupancyUpperLimitEnforced => throw new NotSupportedException();

        public bool OccupancyLowerLimitEnforced => throw new NotSupportedException();

        public bool OccupancyCountAdjust => throw new NotSupportedException();

        public bool AcceptTrueAPBWhenDoorRemainOpen => throw new NotSupportedException();

        public int? DefaultTimeAttendanceModeId => throw new NotSupportedException();

        public int? TimeAttendanceModeScheduleId => throw new NotSupportedException();

        public string LcdMessage { get; private set; }

        public short KeypadShortcut { get; private set; }

        public string Description => txtDescription.Text;

        public bool AutomaticallyRegisterTALoginUponPhysicalAccess => throw new NotSupportedException();

        public bool CancelDoorOpenTooLongSignalisationAfterAccessGranted => throw new NotSupportedException();

        public bool CancelForcedEntrySignalisationAfterAccessGranted => throw new NotSupportedException();

        public bool TwoUsers => throw new NotSupportedException();

        public bool DenyOnRandomCheck => throw new NotSupportedException();

        public bool AccessGrantedRequiresDoorOpening { get; private set; }

        public int? AuthenticationPolicyScheduleId => throw new NotSupportedException();

        public int? DefaultAuthenticationPolicyId => throw new NotSupportedException();

        public byte AccessDirection => throw new NotSupportedException();

        public byte AuthorizationMode { get; private set; }

        public byte TimeForApproval { get; private set; }

        public byte TimeForRefusal { get; private set; }

        public byte BuzzerSignalizationPriority { get; private set; }

        public void FillFailedAttemptsTimeValues(IEnumerable<ParameterValue> values)
        {
            // The designer makes the lookup show each item's Name and store its Value. The items
            // are expected to expose both members, including the -1 entry that stands for no
            // value.
            lueFailedAttemptsTime.Properties.DataSource = values;
        }

        public bool PublicZone => throw new NotSupportedException();

        public byte PerimeterZone => throw new NotSupportedException();

        #endregion

        #region Events

        public void OnTestCommand()
        {
            // With no handler set, the call does nothing.
            EventsHandler?.OnTestCommand();
        }

        #endregion

        #region Labels.

        /// <summary>
        /// Writes both the caption and the customization text, so they always match.
        /// </summary>
        public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
        public string LabelLcdMessage { set { } }
        public string LabelKeypadShortcut { set { } }
        /// <summary>
        /// Only the caption is set here. The customization text keeps its designer value.
        /// </summary>
        public string LabelDescription { set { itemDescription.Text = value; } }
        public string LabelDefaultAuthenticationPolicy { set { } }
        public string LabelAuthenticationPolicySchedule { set { } }
        public string LabelDefaultTimeAttendanceMode { set { } }
        public string LabelTimeAttendanceModeSchedule { set { } }
        public string LabelAutomaticallyRegisterTALoginUponPhysicalAccess { set { } }
        public string ComboBoxDefaultAuthenticationPolicyColumnNameCaption { set { } }
        public string ComboBoxAuthenticationPolicyScheduleColumnNameCaption { set { } }
        public string ComboBoxDefaultTimeAttendanceModeColumnNameCaption { set { } }
        public string ComboBoxDefaultTimeAttendanceModeColumnCodeCaption { set { } }
        public string ComboBoxTimeAttendanceScheduleColumnNameCaption { set { } }

        public string LabelAccessDirection { set { } }

        /// <summary>
        /// These setters store their value in private properties with no editor of their own on
        /// this form.
        /// </summary>
        public string LabelAuthorizationMode{ private get; set; }
        public string LabelTimeForApproval { private get; set; }
        public string LabelTimeForRefusal { private get; set; }
        public string LabelDenyOnRandomCheck { private get; set; }
        public string LabelBuzzerSignalizationPriority { private get; set; }
        public string LabelDefaultTimeAttendanceModeNullText { set { } }
        public string LabelDefaultAuthenticationPolicyNullText { set { } }
        public string LabelAuthenticationModeScheduleNullText { set { } }
        public string LabelCancelDoorOpenTooLongSignalisationAfterAccessGranted { set { } }
        public string LabelCancelForcedEntrySignalisationAfterAccessGranted { set { } }
        public string LabelTwoUsers { set { } }

        public string LabelAccessGrantedRequiresDoorOpening { set { } }

        #endregion Labels.

        #region Groups.

        /// <summary>
        /// Both the group header and its customization text take the new value.
        /// </summary>
        public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
        public string GroupAuthenticationSettingsText { set { } }
        public string GroupAuthorizationModeText { private get; set; }
        public string GroupTimeAttendanceSettingsText { set { } }
        public string GroupAuthenticationPolicySettingsText { set { } }
        public string GroupOccupancySettingsText { set { } }

        #endregion Groups.

        #region Button captions.

        public string LuesButtonClear { set { } }
        public string LueTaSchedulButtonClear { set { } }

        #endregion Button captions.

        #endregion

        public string LabelTASchedule { private get; set; }
        public string LabelTAScheduleNullText { private get; set; }
        public string LabelVerificationTime { private get; set; }

        public string LabelLockoutRelinquishTime { set { itemRelinquishTime.Text = itemRelinquishTime.CustomizationFormText = value; } }

        public string LabelMaxFailedAttempts { set { itemMaxFailedAttempts.Text = itemMaxFailedAttempts.CustomizationFormText = value; } }

        /// <summary>
        /// The designer gives this item no caption, so this setter is the only source of the
        /// lookup's label.
        /// </summary>
        public string LabelFailedAttemptsTime { set { itemFailedAttemptsTime.Text = itemFailedAttemptsTime.CustomizationFormText = value; } }

        /// <summary>
        /// Writes both the caption and the customization text for the thread level item.
        /// </summary>
        public string LabelThreadLevel { set { itemThreadLevel.Text = itemThreadLevel.CustomizationFormText = value; } }
        public string LabelAccompanimentTime { private get; set; }
        public string LabelOccupancyLowerLimitEnforced { private get; set; }
        public string LabelOccupancyUpperLimitEnforced { private get; set; }
        public string LabelOccupancyCountAdjust { private get; set; }
        public string LabelAcceptTrueAPBWhenDoorRemainOpen { private get; set; }
        /// <summary>
        /// Renames the single tab page that holds the thread level and lockout editors.
        /// </summary>
        public string GroupOptionsText { set { groupAdvancedOptions.Text = value; } }
        public string GroupZonesText { private get; set; }
        public string LabelPublicZone { private get; set; }
        /// <summary>
        /// A plain stored value. Nothing else in this class reads it.
        /// </summary>
        public string NullFailedAttemptsTimeText { get; set; }
    }
}
