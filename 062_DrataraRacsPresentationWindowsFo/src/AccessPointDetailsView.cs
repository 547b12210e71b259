/*
 * Shows one access point's settings across six tabs: general, authentication policy,
 * authorization, zones, time and attendance, and additional options. A caller hands the lookup
 * editors their lists through the Fill* methods, then passes the entity to FillControls, which
 * copies each field into its editor through UpdateViewFromEntity. The lookups turn stored IDs into
 * names by matching against those lists. The write-only Label*, Group* and NullText properties
 * take localized captions, and the four *NoneText properties must be set before FillControls reads
 * them. On Load every child editor is made read-only, and Lock also disables the whole view.
 */
namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   using System;
   using Dratara.Application.Commands;
   using Dratara.Application.Views.StandardView.Core;
   using Dratara.Domain.Common;
   using Dratara.Domain.Core.Entities;
   using Dratara.Domain.Common.Entities;
   using Dratara.Infrastructure.Utils.Extensions;
   using Dratara.Presentation.Utils.Extensions;
   using Dratara.Presentation.Utils.Helpers;
   using Dratara.Presentation.WindowsForms.StandardView.Core;
   using Dratara.Racs.Application.Views.StandardView;
   using Dratara.Racs.Application.Views.StandardView.Common;
   using Dratara.Racs.Domain.MainModule.Entities;
   using DevExpress.XtraEditors;
   using System.Collections.Generic;

   /// <summary>
   /// Provides basic set of controls and UI functionality for definition of Access point
   /// </summary>
   public partial class AccessPointDetailsView : DetailsView, IFullAccessPointDetailsView
   {
      #region Constructors and Destructors

      /// <summary>
      /// Initializes a new instance of the <see cref="Dratara.Racs.Presentation.WindowsForms.Views.AccessPointDetailsView" /> class.
      /// </summary>
      public AccessPointDetailsView()
      {
         // Builds the layout and subscribes AccessPointDetailControlLoad to Load, so the read-only
         // pass runs after every designer-created editor exists.
         InitializeComponent();
      }

      #endregion

      #region Private Event Handling Methods

      /// <summary>
      /// Runs on the Load event, which happens after the designer setup, so SetControlsEditMode
      /// reaches every editor placed in layoutControl1.
      /// </summary>
      private void AccessPointDetailControlLoad(object sender, EventArgs e)
      {
         SetControlsEditMode();
      }

      #endregion        
      
      #region Overrided methods

      /// <summary>
      /// Passes true to the helper for the whole view, so each child editor becomes read-only.
      /// Nothing in this class sets them back to editable.
      /// </summary>
      private void SetControlsEditMode()
      {
         ControlPropertiesHelper.SetChildrenReadOnly(this, true);            
      }

      /// <summary>
      /// Sets the states of all of the items who are observing command who has
      /// changed it.
      /// </summary>
      /// <param name="command">
      /// Instance of <see cref="ICommand" />
      /// </param>
      /// <param name="commandState">
      /// Instance of <see cref="CommandState" />
      /// </param>
      public override void SetCommandState(ICommand command, CommandState commandState)
      {
         // Dispatches on the numeric command code. For code 1 the handler returns without calling
         // base, so the base class never applies that state. For code 7 the print button is hidden
         // whatever commandState holds. All other codes go to the base implementation.
         switch(command.CommandCode)
         {
            case 1:
               break;
            case 7:
               DetailControlToolbar.btnPrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
               break;
            default:
               base.SetCommandState(command, commandState);
               break;
         }
      }

      /// <summary>
      /// Cleares all control.
      /// </summary>
      public override void ClearControls()
      {
         // Puts the editors back to empty text, null values or unchecked. Spin editors set to null
         // show their NullText, if one has been given.
         txtName.Text = string.Empty;
         txtZoneTo.Text = string.Empty;
         txtZoneFrom.Text = string.Empty;
         txtAlarmZone.Text = string.Empty;
         spinLockoutRelinquishTime.EditValue = null;
         spinMaxFailedAttempts.EditValue = null;
         spinFailedAttemptsTime.EditValue = null;
         spinThreadLevel.EditValue = null;
         chkOccupancyCountAdjust.Checked = false;
         chkOccupancyLowerLimitEnforced.Checked = false;
         chkOccupancyUpperLimitEnforced.Checked = false;
         checkkAcceptTrueAPBWhenDoorRemainOpen.Checked = false;
         lueDefaultTaMode.EditValue = null;
         lueTaSchedule.EditValue = null;
         txtLcdMessage.Text = string.Empty;
         // Uses 0 rather than null. The keypad lookup therefore shows the entry whose Value is 0
         // if the list has one, and otherwise shows no match.
         cmbKeypadShortcut.EditValue = 0;
         txtDescription.Text = string.Empty;
         checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked = false;
         checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Checked = false;
         txtInternalZone.EditValue = null;
         txtAuthorizationMode.Text = string.Empty;
         spinTimeForApproval.EditValue = null;
         spinTimeForRefusal.EditValue = null;
         spinBuzzerSignalizationPriority.EditValue = null;
      }
      #endregion

      #region IAccessPointDetailsView members
      /// <summary>
      /// Gets and sets the events handler.
      /// </summary>
      public new IFullAccessPointDetailsViewEvents EventsHandler
      {
         get
         {
            // The explicit cast throws InvalidCastException if the base holds a handler that does
            // not implement the full events interface. A null handler passes through as null.
            return (IFullAccessPointDetailsViewEvents)base.EventsHandler;
         }
         set
         {
            base.EventsHandler = value;
         }
      }

      /// <summary>
      /// Explicit implementation for callers that only know IAccessPointDetailsView. It routes
      /// through the typed property above.
      /// </summary>
      IAccessPointDetailsViewEvents IAccessPointDetailsView.EventsHandler
      {
         get
         {
            return EventsHandler;
         }
         set
         {
            // The setter casts to IFullAccessPointDetailsViewEvents, so assigning an object that
            // implements only IAccessPointDetailsViewEvents throws.
            EventsHandler = (IFullAccessPointDetailsViewEvents)value;
         }
      }

      /// <summary>
      /// Sets this instance.
      /// </summary>
      public void FillControls(AccessPoint accessPoint)
      {
         // A null entity leaves every editor showing its previous contents. Callers wanting a
         // blank view must call ClearControls.
         if(accessPoint != null)
         {
            UpdateViewFromEntity(accessPoint);
         }
      }

      /// <summary>
      /// Selects the first tab page, General, before disabling the authentication group and then
      /// the whole control. The view is left showing General and cannot be navigated.
      /// </summary>
      public override void Lock()
      {
         tabbedControlGroup1.SelectedTabPageIndex = 0;
         groupAuthenticationPolicySettings.Enabled = false;
         Enabled = false;
      }

      /// <summary>
      /// The list becomes the lookup's data source. Its items must expose ID, used as ValueMember,
      /// and DisplayName, used as DisplayMember, for the stored mode ID to resolve to a name.
      /// </summary>
      public void FillTimeAttendanceModeList(IList<TimeAttendanceMode> timeAttendanceModes)
      {
         lueDefaultTaMode.Properties.DataSource = timeAttendanceModes;
      }

      /// <summary>
      /// The schedules are matched on ID against the access point's TimeAttendanceScheduleId and
      /// displayed by DisplayName.
      /// </summary>
      public void FillTASchedules(IList<Schedule> schedules)
      {
         lueTaSchedule.Properties.DataSource = schedules;
      }

      public void FillAuthenticationPolicies(IList<AuthenticationPolicy> authenticationPolicies)
      {
         // Authentication policies are matched on ID against DefaultAuthenticationPolicyId.
         lueDefaultAuthenticationMode.Properties.DataSource = authenticationPolicies;
      }

      public void FillAuthenticationPolicySchedules(IList<Schedule> schedules)
      {
         // These schedules back the authentication mode schedule lookup, which is matched on ID.
         lueAuthenticationModeSchedule.Properties.DataSource = schedules;
      }

      public void FillAccessDirections(IList<ListItem> accessDirections)
      {
         // Passes byte as the item value type, so the combo's items hold byte values for
         // AccessDirection to be matched against.
         cmbAccessDirection.AddItemsFromListItems(accessDirections, typeof(byte));
      }

      public void FillKeypadShortcutValues(List<ParameterValue> keypadShorcutValues)
      {
         cmbKeypadShortcut.Properties.DataSource = keypadShorcutValues;
         // Removes the drop-down button the designer added, so the list cannot be opened. The
         // editor only shows the name whose Value matches the current EditValue.
         cmbKeypadShortcut.Properties.Buttons.Clear();
      }

      /// <summary>
      /// Updates the view from entity.
      /// </summary>
      /// <param name="accessPoint">The accesspoint.</param>
      private void UpdateViewFromEntity(AccessPoint accessPoint)
      {
         if(accessPoint != null)
         {
            // Formats the numeric ID as text, for example ID 42 becomes "42".
            txtID.Text = "{0}".FormatWith(accessPoint.ID);
            txtName.Text = accessPoint.Name;
            // A missing zone shows the matching *NoneText property, which stays null until a
            // caller sets it. Otherwise the zone name is prefixed with its ID. The same pattern
            // repeats for the exit, internal and alarm zones.
            txtZoneTo.EditValue = accessPoint.EntryTo == null ? ZoneToNoneText : accessPoint.EntryTo.Name.PrefixWith(accessPoint.EntryTo.ID);
            txtZoneFrom.EditValue = accessPoint.ExitFrom == null ? ZoneFromNoneText : accessPoint.ExitFrom.Name.PrefixWith(accessPoint.ExitFrom.ID);
            txtInternalZone.EditValue = accessPoint.InternalFor == null ? InternalZoneNoneText : accessPoint.InternalFor.Name.PrefixWith(accessPoint.InternalFor.ID);
            txtAlarmZone.EditValue = accessPoint.AlarmZone == null ? AlarmZoneNoneText : accessPoint.AlarmZone.Name.PrefixWith(accessPoint.AlarmZone.ID);
            // Spin editors receive the raw entity values. Any bounds apply only to edits made in
            // the UI: the relinquish time and attempt counts are capped at 9999 and the thread
            // level at 100.
            spinLockoutRelinquishTime.EditValue = accessPoint.LockoutRelinquishTime;
            spinMaxFailedAttempts.EditValue = accessPoint.MaxFailedAttempts;
            spinFailedAttemptsTime.EditValue = accessPoint.FailedAttemptsTime;
            spinThreadLevel.EditValue = accessPoint.ThreadLevel;
            // These three check editors take EditValue directly rather than Checked. Whatever
            // value the entity holds is passed through unchanged.
            chkOccupancyCountAdjust.EditValue = accessPoint.OccupancyCountAdjust;
            chkOccupancyLowerLimitEnforced.EditValue = accessPoint.OccupancyLowerLimitEnforced;
            chkOccupancyUpperLimitEnforced.EditValue = accessPoint.OccupancyUpperLimitEnforced;
            checkkAcceptTrueAPBWhenDoorRemainOpen.Checked = accessPoint.AcceptTrueAPBWhenDoorRemainOpen;
            lueDefaultTaMode.EditValue = accessPoint.DefaultTimeAttendanceModeId;
            lueTaSchedule.EditValue = accessPoint.TimeAttendanceScheduleId;
            // The nullable ID is unwrapped when present. When absent, null makes the lookup show
            // its NullText, either the designer default "[not defined]" or the localized value.
            if(accessPoint.DefaultAuthenticationPolicyId != null)
            {
               lueDefaultAuthenticationMode.EditValue = accessPoint.DefaultAuthenticationPolicyId.Value;
            }
            else
            {
               lueDefaultAuthenticationMode.EditValue = null;
            }
            // Assigned directly, so a null schedule ID shows the lookup's NullText.
            lueAuthenticationModeSchedule.EditValue = accessPoint.AuthenticationPolicyScheduleId;
            checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked = accessPoint.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess;
            checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Checked = accessPoint.CancelDoorOpenTooLongSignalisationAfterAccessGranted;
            checkCancelForcedEntrySignalizationAfterAccessGranted.Checked = accessPoint.CancelForcedEntrySignalisationAfterAccessGranted;
            checkAccessGrantedRequiresDoorOpening.Checked = accessPoint.AccessGrantedRequiresDoorOpening;
            checkTwoUsers.Checked = accessPoint.TwoUsers;
            checkEditDenyOnRandomCheck.Checked = accessPoint.DenyOnRandomCheck;
            // Selects the combo item whose value equals AccessDirection, drawn from the byte-typed
            // items added by FillAccessDirections.
            cmbAccessDirection.EditValue = accessPoint.AccessDirection;
            txtCredentialDataInputCardHolder.Text = accessPoint.CredentialDataInputWithCardHolderName;
            txtAuthorizationMode.Text = accessPoint.AuthorizationModeDisplayName;
            spinTimeForApproval.EditValue = accessPoint.TimeForApproval;
            spinTimeForRefusal.EditValue = accessPoint.TimeForRefusal;
            txtLcdMessage.Text = accessPoint.LcdMessage;
            // Casts the shortcut to int so EditValue has the same boxed type as the 0 used in
            // ClearControls. The lookup then finds its entry by equality with the list items'
            // Value.
            cmbKeypadShortcut.EditValue = ((int)accessPoint.KeypadShortcut);
            txtDescription.Text = accessPoint.Description;
            // The designer limits this editor to 1–16 for UI input. The entity value is assigned
            // as given.
            spinBuzzerSignalizationPriority.EditValue = accessPoint.BuzzerSignalizationPriority;
         }
      }
      #endregion

      #region IFullAccessPointDetailsView Members

      public void OnTestCommand()
      {
         // Forwards the test command to the handler. Nothing happens when no handler is attached.
         EventsHandler?.OnTestCommand();
      }
      #endregion

      #region IAccessPointDetailsViewLocalizableElements Members

      public string LabelName
      {
         // Sets both the caption and the customization-form text. Setters that touch only Text
         // leave the designer's customization text in place.
         set { itemName.Text = itemName.CustomizationFormText = value; }
      }

      public string LabelLcdMessage
      {
         set { itemLcdMessage.Text = value; }
      }

      public string LabelKeypadShortcut
      {
         set { itemKeypadShortcut.Text = value; }
      }

      public string LabelDescription
      {
         set { itemDescription.Text = value; }
      }

      public string LabelZoneTo
      {
         set { itemZoneTo.Text = itemZoneTo.CustomizationFormText = value; }
      }

      public string LabelZoneFrom
      {
         set { itemZoneFrom.Text = itemZoneFrom.CustomizationFormText = value; }
      }

      public string LabelInternalZone
      {
         // Sets only the caption, because the internal-zone item has no Text from the designer.
         set { itemInternalFor.Text = value; }
      }

      public string LabelAlarmZone
      {
         set { itemAlarmZone.Text = itemAlarmZone.CustomizationFormText = value; }
      }

      public string LabelDefaultAuthenticationPolicy
      {
         set { itemDefaultAuthenticationMode.Text = itemDefaultAuthenticationMode.CustomizationFormText = value; }
      }

      public string LabelAuthenticationPolicySchedule
      {
         set { itemAuthenticationModeSchedule.Text = itemAuthenticationModeSchedule.CustomizationFormText = value; }
      }

      public string LabelDefaultTimeAttendanceMode
      {
         set { itemDefaultTAMode.Text = itemDefaultTAMode.CustomizationFormText = value; }
      }

      public string LabelTimeAttendanceModeSchedule
      {
         set { itemTASchedule.Text = itemTASchedule.CustomizationFormText = value; }
      }

      /// <summary>
      /// Writes the same item as LabelTimeAttendanceModeSchedule, so whichever of the two is set
      /// last decides the caption.
      /// </summary>
      public string LabelTASchedule
      {
         set { itemTASchedule.Text = itemTASchedule.CustomizationFormText = value; }
      }

      public string LabelLockoutRelinquishTime
      {
         set { itemRelinquishTime.Text = itemRelinquishTime.CustomizationFormText = value; }
      }

      public string LabelMaxFailedAttempts
      {
         set { itemMaxFailedAttempts.Text = itemMaxFailedAttempts.CustomizationFormText = value; }
      }

      public string LabelFailedAttemptsTime
      {
         set { itemFailedAttemptsTime.Text = itemFailedAttemptsTime.CustomizationFormText = value; }
      }

      public string LabelFailedAttemptsTimeNullText
      {
         // Text shown in the failed-attempts editor while its value is null, for example after
         // ClearControls.
         set { spinFailedAttemptsTime.Properties.NullText = value; }
      }

      public string LabelThreadLevel
      {
         set { itemThreadLevel.Text = itemThreadLevel.CustomizationFormText = value; }
      }

      public string LabelOccupancyLowerLimitEnforced
      {
         set { itemOccupancyLowerLimitEnforced.Text = itemOccupancyLowerLimitEnforced.CustomizationFormText = value; }
      }

      public string LabelOccupancyUpperLimitEnforced
      {
         set { itemOccupancyUpperLimitEnforced.Text = itemOccupancyUpperLimitEnforced.CustomizationFormText = value; }
      }

      public string LabelOccupancyCountAdjust
      {
         set { itemOccupancyCountAdjust.Text = itemOccupancyCountAdjust.CustomizationFormText = value; }
      }

      public string LabelAcceptTrueAPBWhenDoorRemainOpen
      {
         set { itemAcceptTrueAPBWhenDoorRemainOpen.Text = itemAcceptTrueAPBWhenDoorRemainOpen.CustomizationFormText = value; }
      }

      public string GroupOptionsText
      {
         set { groupAdditionalInfo.Text = value; }
      }

      public string TabDescription
      {
         // Writes the same caption as LabelDescription, so the last one set wins.
         set { itemDescription.Text = value; }
      }

      public string LabelDefaultTimeAttendanceModeNullText
      {
         set { lueDefaultTaMode.Properties.NullText = value; }
      }

      public string LabelTAScheduleNullText
      {
         // Writes the same NullText as NoneText, so the order in which the two are set decides the
         // shown text.
         set { lueTaSchedule.Properties.NullText = value; }
      }

      public string LabelDefaultAuthenticationPolicyNullText
      {
         set { lueDefaultAuthenticationMode.Properties.NullText = value; }
      }

      public string LabelAuthenticationModeScheduleNullText
      {
         set { lueAuthenticationModeSchedule.Properties.NullText = value; }
      }

      public string LabelCancelDoorOpenTooLongSignalisationAfterAccessGranted
      {
         set { itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Text = itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.CustomizationFormText = value; }
      }

      public string LabelCancelForcedEntrySignalisationAfterAccessGranted
      {
         set { itemCancelForcedEntrySignalizationAfterAccessGranted.Text = itemCancelForcedEntrySignalizationAfterAccessGranted.CustomizationFormText = value; }
      }

      public string LabelAccessGrantedRequiresDoorOpening
      {
         set { itemAccessGrantedRequiresDoorOpening.Text = value; }
      }

      public string GroupGeneralText
      {
         // One value titles both the root group around the tabs and the General tab page.
         set { groupRootGeneral.Text = groupRootGeneral.CustomizationFormText = groupGeneral.CustomizationFormText = groupGeneral.Text = value; }
      }

      public string GroupAuthenticationSettingsText
      {
         set { groupAuthenticationPolicySettings.Text = value; }
      }

      public string GroupAuthorizationModeText
      {
         set { groupAuthorizationSettings.Text = value; }
      }

      public string GroupTimeAttendanceSettingsText
      {
         set { groupTeaSettings.Text = groupTeaSettings.CustomizationFormText = value; }
      }

      public string GroupZonesText
      {
         set { groupZones.Text = groupZones.CustomizationFormText = value; }
      }

      /// <summary>
      /// Read by UpdateViewFromEntity when the entity has no entry-to zone. If it is left unset,
      /// the editor shows nothing.
      /// </summary>
      public string ZoneToNoneText { get; set; }

      public string ZoneFromNoneText { get; set; }

      public string InternalZoneNoneText { get; set; }

      public string AlarmZoneNoneText { get; set; }

      public string LabelAutomaticallyRegisterTALoginUponPhysicalAccess
      {
         set { itemAutomaticallyRegisterTALoginUponPhysicalAccess.Text = value; }
      }

      public string LabelAccessDirection
      {
         set { itemAccessDirection.Text = value; }
      }

      public string LabelCredentialDataInputCardHolder
      {
         set { itemCredentialDataInputCardHolder.Text = value; }
      }

      public string LabelTwoUsers
      {
         set { itemTwoUsers.Text = value; }
      }

      public string LabelDenyOnRandomCheck
      {
         set { itemDenyOnRandomCheck.Text = value; }
      }

      public string LabelAuthorizationMode
      {
         set { itemAuthorizationMode.Text = value; }
      }

      public string LabelTimeForApproval
      {
         set { itemTimeForApproval.Text = value; }
      }

      public string LabelTimeForRefusal
      {
         set { itemTimeForRefusal.Text = value; }
      }

      public string LabelBuzzerSignalizationPriority
      {
         set { itemBuzzerSignalizationPriority.Text = value; }
      }

      public string NoneText
      {
         set
         {
            // Overwrites the NullText of both schedule lookups, including the designer default on
            // the authentication schedule. It competes with LabelTAScheduleNullText and
            // LabelAuthenticationModeScheduleNullText, so the last setter called wins.
            lueAuthenticationModeSchedule.Properties.NullText = value;
            lueTaSchedule.Properties.NullText = value;
         }
      }

      #endregion
   }
}
