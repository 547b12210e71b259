/*
 * Shows the details of one access point in editors built by the designer: FillControls copies an
 * AccessPoint entity into them, ClearControls blanks them, and the Load handler passes the whole
 * view to a helper that sets its children read-only. SetCommandState filters commands from the
 * shared details toolbar before the base class sees them. The events handler is stored once in the
 * base class but exposed through two interface shapes. The many Label and Group setters receive
 * localized captions: those that match a control here update its layout caption, and the rest
 * accept the value without showing it.
 */
using System;
using System.Collections.Generic;

using Dratara.Presentation.WindowsForms.Core;
using Dratara.Presentation.WindowsForms.Common;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Windows.Forms;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Common;
using Dratara.Presentation.Utils.Helpers;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Communication;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Dto;

namespace Dratara.Racs.Presentation.WindowsForms.Views {
    public partial class KoneAccessPointDetailsView : DetailsView, IKoneAccessPointDetailsView {

        /// <summary>
        /// InitializeComponent creates the editors and layout items and hooks Load to
        /// AccessPointDetailControlLoad, so it must run before any Fill, Clear or Label member
        /// touches a control.
        /// </summary>
        public KoneAccessPointDetailsView() {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
        /// <summary>
        /// Runs on every Load event, so the read-only state is applied again each time the control
        /// loads, after the editors already exist.
        /// </summary>
        private void AccessPointDetailControlLoad( object sender, EventArgs e ) {
            SetControlsEditMode();
        }

        private void SetControlsEditMode() {
            // The flag is always true here; nothing in this class passes false.
            ControlPropertiesHelper.SetChildrenReadOnly(this,true);
        }

        public override void SetCommandState( Dratara.Application.Commands.ICommand command, Dratara.Application.Commands.CommandState commandState ) {
            // The cast assumes CommandCode holds a CommandIdentifier value; codes not matched
            // below still reach the default branch and the base class.
            Dratara.Application.Commands.CommandIdentifier id = ( Dratara.Application.Commands.CommandIdentifier )command.CommandCode;
            switch( id ) {
                // Edit is consumed here and never forwarded to base.SetCommandState, so the base
                // gets no state change for this command.
                case Dratara.Application.Commands.CommandIdentifier.Edit: {
                    break;
                }
                // Refresh hides the toolbar's print button instead of forwarding; commandState is
                // ignored for it, so print stays hidden whatever state is requested.
                case Dratara.Application.Commands.CommandIdentifier.Refresh: {    // Refresh
                    DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                }
                default: {
                    // All other commands keep the base DetailsView behaviour.
                    base.SetCommandState( command, commandState );
                    break;
                }
            }
        }
        public override void ClearControls() {
            // Spin editors get null rather than 0, so they show as empty (or with the NullText set
            // through LabelFailedAttemptsTimeNullText) instead of showing zero.
            txtName.Text = string.Empty;
            this.spinLockoutRelinquishTime.EditValue = null;
            this.spinMaxFailedAttempts.EditValue = null;
            this.spinFailedAttemptsTime.EditValue = null;
            this.spinThreadLevel.EditValue = null;
            this.txtDescription.Text = string.Empty;
        }

        /// <summary>
        /// Hides the base property with a stronger type; the getter casts whatever the base holds,
        /// so a handler of another type makes reads throw InvalidCastException, while null passes
        /// through as null.
        /// </summary>
        public new IFullAccessPointDetailsViewEvents EventsHandler {
            get { return (IFullAccessPointDetailsViewEvents)base.EventsHandler; }
            set { base.EventsHandler = value; }
        }

        /// <summary>
        /// The explicit IAccessPointDetailsView implementation uses the same base storage;
        /// assigning a handler that is not IFullAccessPointDetailsViewEvents throws at the cast in
        /// the setter.
        /// </summary>
        Dratara.Racs.Application.Views.StandardView.Common.IAccessPointDetailsViewEvents Dratara.Racs.Application.Views.StandardView.Common.IAccessPointDetailsView.EventsHandler {
            get {
                return EventsHandler;
            }
            set {
                EventsHandler = (IFullAccessPointDetailsViewEvents)value;
            }
        }

        public void FillControls( AccessPoint accessPoint ) {
            // A null entity leaves the current contents as they are; callers that want blank
            // fields use ClearControls.
            if (accessPoint != null) {
                UpdateViewFromEntity(accessPoint);
            }
        }

        public void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes) {
            // Needed to implement interface, but this control has no such list.
        }

        public void FillTASchedules(IList<Schedule> schedules) {
            // Needed to implement interface, but this control has no such list.
        }

        public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies) {
            // Needed to implement interface, but this control has no such list.
        }

        public void FillAuthenticationPolicySchedules(IList<Schedule> schedules) {
            // Needed to implement interface, but this control has no such list.
        }

        public void FillAccessDirections(IList<ListItem> accessDirections) {
            // Needed to implement interface, but this control has no such list.
        }

        public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues) {
            // Needed to implement interface, but this control has no such list.
        }

        private void UpdateViewFromEntity(AccessPoint accessPoint) {
            if (accessPoint != null){
                // The ID is turned into text because txtID is a plain text editor, not a numeric
                // one.
                this.txtID.Text = "{0}".FormatWith(accessPoint.ID);
                this.txtName.Text = accessPoint.Name;
                // Values go straight into EditValue; the designer sets MaxValue to 9999 on these
                // spin editors and 100 on ThreadLevel, each with the N00 mask.
                this.spinLockoutRelinquishTime.EditValue = accessPoint.LockoutRelinquishTime;
                this.spinMaxFailedAttempts.EditValue = accessPoint.MaxFailedAttempts;
                this.spinFailedAttemptsTime.EditValue = accessPoint.FailedAttemptsTime;
                this.spinThreadLevel.EditValue = accessPoint.ThreadLevel;
                this.txtDescription.Text = accessPoint.Description;
            }
        }

        public void OnTestCommand() {
            // Forwards the test command to the handler, and nothing happens when no handler is
            // set; the read goes through the casting EventsHandler getter.
            EventsHandler?.OnTestCommand();
        }

        #region IKoneAccessPointDetailsViewLocalizableElements

        /// <summary>
        /// Writes both the caption and the customization-form text so the two stay in step.
        /// </summary>
        public string LabelName {
            set {
                this.itemName.Text = this.itemName.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// The text is kept only in an auto-property with a private getter; no control in this view
        /// has an LCD message caption to receive it.
        /// </summary>
        public string LabelLcdMessage {
            private get;
            set;
        }

        public string LabelKeypadShortcut {
            private get;
            set;
        }

        /// <summary>
        /// LabelDescription and TabDescription both write itemDescription.Text, so whichever is set
        /// last wins; neither one touches CustomizationFormText.
        /// </summary>
        public string LabelDescription {
            set {
                this.itemDescription.Text = value;
            }
        }

        /// <summary>
        /// Setters with empty bodies accept captions for fields this view does not show and discard
        /// them.
        /// </summary>
        public string LabelZoneTo {
            set {}
        }

        public string LabelZoneFrom {
            set {}
        }

        public string LabelInternalZone {
            set {}
        }

        public string LabelAlarmZone {
            set {}
        }

        public string LabelDefaultAuthenticationPolicy {
            set {}
        }

        public string LabelAuthenticationPolicySchedule {
            set {}
        }

        public string LabelDefaultTimeAttendanceMode {
            set {}
        }

        public string LabelTimeAttendanceModeSchedule {
            set {}
        }

        public string LabelTASchedule {
            set {}
        }

        public string LabelVerificationTime {
            set {}
        }

        public string LabelLockoutRelinquishTime {
            set {
                this.itemRelinquishTime.Text = this.itemRelinquishTime.CustomizationFormText = value;
            }
        }

        public string LabelMaxFailedAttempts {
            set {
                this.itemMaxFailedAttempts.Text = this.itemMaxFailedAttempts.CustomizationFormText = value;
            }
        }

        public string LabelFailedAttemptsTime {
            set {
                this.itemFailedAttemptsTime.Text = this.itemFailedAttemptsTime.CustomizationFormText = value;
            }
        }

        /// <summary>
        /// The spin editor shows NullText when its value is null, for example after ClearControls.
        /// </summary>
        public string LabelFailedAttemptsTimeNullText {
            set {
                this.spinFailedAttemptsTime.Properties.NullText = value;
            }
        }

        public string LabelThreadLevel {
            set {
                this.itemThreadLevel.Text = this.itemThreadLevel.CustomizationFormText = value;
            }
        }

        public string LabelAccompanimentTime {
            set {}
        }

        public string LabelOccupancyLowerLimitEnforced {
            set {}
        }

        public string LabelOccupancyUpperLimitEnforced {
            set {}
        }

        public string LabelOccupancyCountAdjust {
            set {}
        }

        public string LabelAcceptTrueAPBWhenDoorRemainOpen {
            set {}
        }

        /// <summary>
        /// Only Text changes here, whereas GroupGeneralText also updates CustomizationFormText.
        /// </summary>
        public string GroupOptionsText {
            set {
                this.groupAdditionalInfo.Text = value;
            }
        }

        public string TabDescription {
            set {
                this.itemDescription.Text = value;
            }
        }

        public string LabelDefaultTimeAttendanceModeNullText {
            set {}
        }

        public string LabelTAScheduleNullText {
            set {}
        }

        public string LabelDefaultAuthenticationPolicyNullText {
            set {}
        }

        public string LabelAuthenticationModeScheduleNullText {
            set {}
        }

        public string LabelCancelDoorOpenTooLongSignalisationAfterAccessGranted {
            set {}
        }

        public string LabelCancelForcedEntrySignalisationAfterAccessGranted {
            set {}
        }

        public string LabelTwoUsers {
            set {}
        }

        public string LabelDenyOnRandomCheck {
            set {}
        }

        public string LabelAccessGrantedRequiresDoorOpening {
            set {}
        }

        public string GroupGeneralText {
            set {
                this.groupGeneral.Text = this.groupGeneral.CustomizationFormText = value;
            }
        }

        public string GroupAuthenticationSettingsText {
            set {}
        }

        public string GroupAuthorizationModeText {
            private get;
            set;
        }

        public string GroupTimeAttendanceSettingsText {
            set {}
        }

        public string GroupZonesText {
            set {}
        }

        /// <summary>
        /// These none-texts are public get/set auto-properties, so other code can read back what
        /// was assigned; nothing in this view reads them.
        /// </summary>
        public string ZoneToNoneText {
            get;
            set;
        }

        public string ZoneFromNoneText {
            get;
            set;
        }

        public string InternalZoneNoneText {
            get;
            set;
        }

        public string AlarmZoneNoneText {
            get;
            set;
        }

        public string LabelPublicZone {
            set {}
        }

        public string GroupOccupancySettingsText {
            set {}
        }

        public string LabelAutomaticallyRegisterTALoginUponPhysicalAccess {
            set {}
        }

        public string LabelAccessDirection {
            set {}
        }

        public string LabelCredentialDataInputCardHolder {
            set {}
        }

        public string LabelAuthorizationMode {
            private get;
            set;
        }

        public string LabelTimeForApproval {
            private get;
            set;
        }

        public string LabelTimeForRefusal {
            private get;
            set;
        }

        public string LabelBuzzerSignalizationPriority {
            private get;
            set;
        }

        public string NoneText {
            get;
            set;
        }

        public string GroupAuthenticationPolicyText {
            set {}
        }

        #endregion
    }
}
