/*
 * Fills the access point edit form from an AccessPoint entity, hands the edited values back
 * through read-only properties, and takes localized captions through write-only properties. Data
 * comes in through UpdateViewFromEntity, which writes every control. The getters read the controls
 * back and convert each EditValue with the nullable or byte extension helpers. The zone "none"
 * texts are plain properties that UpdateViewFromEntity reads, so they must be assigned before an
 * entity is loaded. The caption and tooltip setters check the column or button count first, so a
 * lookup without the expected column or button is left untouched.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Presentation.WindowsForms.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Utils.Helpers;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
   public partial class AccessPointEditView : EditView, IFullAccessPointEditView
   {
      /// <summary>
      /// Copies each entity field into its control. A null entity returns at once and leaves every
      /// control as it was, so no clearing happens.
      /// </summary>
      private void UpdateViewFromEntity(AccessPoint accessPoint)
      {
         if (accessPoint == null)
         {
            return;
         }

         // FormatWith turns the numeric ID into text for the read-only box.
         txtID.Text = "{0}".FormatWith(accessPoint.ID);
         txtName.Text = accessPoint.Name;
         // Each zone box shows its matching none text when the zone reference is null; otherwise
         // it shows the zone name passed through PrefixWith with the zone ID. The same rule
         // applies to the four zone lines.
         txtZoneTo.EditValue = accessPoint.EntryTo == null ? ZoneToNoneText : accessPoint.EntryTo.Name.PrefixWith(accessPoint.EntryTo.ID);
         txtZoneFrom.EditValue = accessPoint.ExitFrom == null ? ZoneFromNoneText : accessPoint.ExitFrom.Name.PrefixWith(accessPoint.ExitFrom.ID);
         txtInternalZone.EditValue = accessPoint.InternalFor == null ? InternalZoneNoneText : accessPoint.InternalFor.Name.PrefixWith(accessPoint.InternalFor.ID);
         txtAlarmZone.EditValue = accessPoint.AlarmZone == null ? AlarmZoneNoneText : accessPoint.AlarmZone.Name.PrefixWith(accessPoint.AlarmZone.ID);

         spinThreadLevel.EditValue = accessPoint.ThreadLevel;
         // The lookup uses -1 for "no value". A null time and a stored 0 both become -1, so a
         // loaded 0 reads back as null through FailedAttemptsTime. For example, 0 becomes -1 and
         // then null, while 30 stays 30.
         lueFailedAttemptsTime.EditValue = accessPoint.FailedAttemptsTime.HasValue && accessPoint.FailedAttemptsTime.Value != 0 ? accessPoint.FailedAttemptsTime : -1;
         // The value is read back through the FailedAttemptsTime getter rather than taken from the
         // entity, so the -1 marker is stored here as null.
         _failedAttemptsTimeLastValue = FailedAttemptsTime;
         spinMaxFailedAttempts.EditValue = accessPoint.MaxFailedAttempts;
         cmbLockoutRelinquishTime.EditValue = accessPoint.LockoutRelinquishTime;

         chkOccupancyCountAdjust.EditValue = accessPoint.OccupancyCountAdjust;
         chkOccupancyLowerLimitEnforced.EditValue = accessPoint.OccupancyLowerLimitEnforced;
         chkOccupancyUpperLimitEnforced.EditValue = accessPoint.OccupancyUpperLimitEnforced;
         checkAcceptTrueAPBWhenDoorRemainOpen.Checked = accessPoint.AcceptTrueAPBWhenDoorRemainOpen;


         lueDefaultTaMode.EditValue = accessPoint.DefaultTimeAttendanceModeId;
         lueTaSchedule.EditValue = accessPoint.TimeAttendanceScheduleId;

         // With no default authentication policy the lookup is not assigned and keeps whatever
         // value it already had. The credential card holder lookup further down is cleared to null
         // instead.
         if (accessPoint.DefaultAuthenticationPolicyId != null)
            lueDefaultAuthenticationMode.EditValue = accessPoint.DefaultAuthenticationPolicyId.Value;

         lueAuthenticationModeSchedule.EditValue = accessPoint.AuthenticationPolicyScheduleId;
         checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked = accessPoint.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess;

         txtLcdMessage.Text = accessPoint.LcdMessage;
         // The enum value is cast to int for the combo box; the KeypadShortcut getter turns it
         // back into a short.
         cmbKeypadShortcut.EditValue = (int)accessPoint.KeypadShortcut;
         txtDescription.Text = accessPoint.Description;

         checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked = accessPoint.AutomaticallyRegisterTimeAttendanceLoginUponPhysicalAccess;
         checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Checked = accessPoint.CancelDoorOpenTooLongSignalisationAfterAccessGranted;
         checkCancelForcedEntrySignalizationAfterAccessGranted.Checked = accessPoint.CancelForcedEntrySignalisationAfterAccessGranted;
         checkAccessGrantedRequiresDoorOpening.Checked = accessPoint.AccessGrantedRequiresDoorOpening;
         checkTwoUsers.Checked = accessPoint.TwoUsers;
         checkEditDenyOnRandomCheck.Checked = accessPoint.DenyOnRandomCheck;
         cmbAccessDirection.EditValue = accessPoint.AccessDirection;
         cmbAuthorizationMode.EditValue = accessPoint.AuthorizationMode;
         spinTimeForApproval.EditValue = accessPoint.TimeForApproval;
         spinTimeForRefusal.EditValue = accessPoint.TimeForRefusal;

         // Null is written explicitly here, so loading an entity without a card holder clears a
         // selection left over from an earlier load.
         if (accessPoint.CredentialDataInputWithCardHolderID.HasValue)
            lueCredentialDataInputCardHolders.EditValue = accessPoint.CredentialDataInputWithCardHolderID.Value;
         else
            lueCredentialDataInputCardHolders.EditValue = null;
         // Calls the check box's changed handler directly, with null sender and arguments.
         // Whatever that handler derives from the occupancy count adjust box therefore follows the
         // value just loaded, even if no change event fired.
         ChkOccupancyCountAdjustCheckedChanged(null,null);
         spinBuzzerSignalizationPriority.EditValue = accessPoint.BuzzerSignalizationPriority;
      }

      public string PointName { get { return txtName.Text; } }
      /// <summary>
      /// Returns 0 no matter what the form contains; VerificationTime below does the same.
      /// </summary>
      public int? AccompanimentTime { get { return 0;} }
      public int? VerificationTime { get { return 0;} }
      /// <summary>
      /// AsNullableIntValue turns the combo's EditValue into an int?, so an empty selection reads
      /// as null rather than failing.
      /// </summary>
      public int? LockoutRelinquishTime { get { return cmbLockoutRelinquishTime.EditValue.AsNullableIntValue(); } }
      public int? MaxFailedAttempts { get { return spinMaxFailedAttempts.EditValue.AsNullableIntValue(); } }
      /// <summary>
      /// Maps the -1 marker written by UpdateViewFromEntity back to null; any other value is
      /// returned unchanged.
      /// </summary>
      public int? FailedAttemptsTime { get { var value= lueFailedAttemptsTime.EditValue.AsNullableIntValue(); return value == -1 ? default(int?) : value; } }
      public byte? ThreadLevel { get { return spinThreadLevel.EditValue.AsNullableByteValue(); } }
      public bool OccupancyUpperLimitEnforced { get { return chkOccupancyUpperLimitEnforced.Checked; } }
      public bool OccupancyLowerLimitEnforced { get { return chkOccupancyLowerLimitEnforced.Checked; } }
      public bool OccupancyCountAdjust { get { return chkOccupancyCountAdjust.Checked; } }
      public bool AcceptTrueAPBWhenDoorRemainOpen { get { return checkAcceptTrueAPBWhenDoorRemainOpen.Checked; } }
      public int? DefaultTimeAttendanceModeId { get { return lueDefaultTaMode.EditValue.AsNullableIntValue(); } }
      public int? TimeAttendanceScheduleId { get { return lueTaSchedule.EditValue.AsNullableIntValue(); } }
      public string LcdMessage { get { return txtLcdMessage.Text; } }
      /// <summary>
      /// The combo holds an int, so it is read with ToIntValue and then narrowed to short to match
      /// the property type.
      /// </summary>
      public short KeypadShortcut { get { return (short)cmbKeypadShortcut.EditValue.ToIntValue(); } }
      public string Description { get { return txtDescription.Text; } }
      public int? AuthenticationPolicyScheduleId { get { return lueAuthenticationModeSchedule.EditValue.AsNullableIntValue(); } }
      public bool AutomaticallyRegisterTALoginUponPhysicalAccess { get { return checkAutomaticallyRegisterTALoginUponPhysicalAccess.Checked; } }
      public bool CancelDoorOpenTooLongSignalisationAfterAccessGranted { get { return checkCancelDoorOpenTooLongSignalizationAfterAccessGranted.Checked; } }
      public bool CancelForcedEntrySignalisationAfterAccessGranted { get { return checkCancelForcedEntrySignalizationAfterAccessGranted.Checked; } }
      public bool AccessGrantedRequiresDoorOpening { get { return checkAccessGrantedRequiresDoorOpening.Checked; } }
      public bool TwoUsers { get { return checkTwoUsers.Checked; } }
      public bool DenyOnRandomCheck { get { return checkEditDenyOnRandomCheck.Checked; } }
      /// <summary>
      /// These getters return a non-nullable byte through AsByteValue, unlike the int? getters
      /// above.
      /// </summary>
      public byte AccessDirection { get { return cmbAccessDirection.EditValue.AsByteValue(); } }
      public int? CredentialDataInputCardHolderId { get { return lueCredentialDataInputCardHolders.EditValue.AsNullableIntValue(); } }
      public byte AuthorizationMode { get { return cmbAuthorizationMode.EditValue.AsByteValue(); } }
      public byte TimeForApproval { get { return spinTimeForApproval.EditValue.AsByteValue(); } }
      public byte TimeForRefusal { get { return spinTimeForRefusal.EditValue.AsByteValue(); } }
      public byte BuzzerSignalizationPriority { get { return spinBuzzerSignalizationPriority.EditValue.AsByteValue(); } }
      public int? DefaultAuthenticationPolicyId { get { return lueDefaultAuthenticationMode.EditValue.AsNullableIntValue(); } }

      #region Events Handles

      /// <summary>
      /// EventsHandler is cast to IAccessPointEditViewEvents. If it is null, the null-conditional
      /// call does nothing; if it is not of that type, the cast throws InvalidCastException.
      /// </summary>
      public void OnTestCommand()
      {
         ((IAccessPointEditViewEvents)EventsHandler)?.OnTestCommand();
      }

      #endregion

      #region IAccessPointEditViewLocalizableElements

      /// <summary>
      /// Both Text and CustomizationFormText get the value, so the layout customization form lists
      /// the item under the same caption the form shows. Setters that assign only Text leave the
      /// customization caption unchanged.
      /// </summary>
      public string LabelName { set { itemName.Text = itemName.CustomizationFormText = value; } }
      public string LabelLcdMessage { set { itemLcdMessage.Text = value; } }
      public string LabelKeypadShortcut { set { itemKeypadShortcut.Text = value; } }
      public string LabelDescription { set { itemDescription.Text = value; } }
      public string LabelDefaultAuthenticationPolicy { set { itemDefaultAuthenticationMode.Text = itemDefaultAuthenticationMode.CustomizationFormText = value; } }
      public string LabelAuthenticationPolicySchedule { set { itemAuthenticationModeSchedule.Text = itemAuthenticationModeSchedule.CustomizationFormText = value; } }
      public string LabelDefaultTimeAttendanceMode { set { itemDefaultTAMode.Text = itemDefaultTAMode.CustomizationFormText = value; } }
      public string LabelTimeAttendanceModeSchedule { set { itemTASchedule.Text = itemTASchedule.CustomizationFormText = value; } }
      /// <summary>
      /// Both this setter and LabelTimeAttendanceModeSchedule write the same layout item, so
      /// whichever is assigned last decides the caption.
      /// </summary>
      public string LabelTASchedule { set { itemTASchedule.Text = itemTASchedule.CustomizationFormText = value; } }
      public string LabelLockoutRelinquishTime { set { itemRelinquishTime.Text = itemRelinquishTime.CustomizationFormText = value; } }
      public string LabelMaxFailedAttempts { set { itemMaxFailedAttempts.Text = itemMaxFailedAttempts.CustomizationFormText = value; } }
      public string LabelFailedAttemptsTime { set { itemFailedAttemptsTime.Text = itemFailedAttemptsTime.CustomizationFormText = value; } }
      public string LabelThreadLevel { set { itemThreadLevel.Text = itemThreadLevel.CustomizationFormText = value; } }
      public string LabelOccupancyLowerLimitEnforced { set { itemOccupancyLowerLimitEnforced.Text = value; } }
      public string LabelOccupancyUpperLimitEnforced { set { itemOccupanycUpperLimitEnforced.Text = value; } }
      public string LabelOccupancyCountAdjust { set { itemOccupancyCountAdjust.Text = value; } }
      public string LabelAcceptTrueAPBWhenDoorRemainOpen { set { itemAcceptTrueAPBWhenDoorRemainOpen.Text = value; } }
      public string GroupOptionsText { set { groupAdditionalInfo.Text = value; } }
      /// <summary>
      /// These NullText values are the placeholders the lookups show when nothing is selected.
      /// </summary>
      public string LabelDefaultTimeAttendanceModeNullText { set { lueDefaultTaMode.Properties.NullText = value; } }
      public string LabelTAScheduleNullText { set { lueTaSchedule.Properties.NullText = value; } }
      public string LabelDefaultAuthenticationPolicyNullText { set { lueDefaultAuthenticationMode.Properties.NullText = value; } }
      public string LabelAuthenticationModeScheduleNullText { set { lueAuthenticationModeSchedule.Properties.NullText = value; } }
      /// <summary>
      /// Overwrites the NullText of the schedule lookups, which
      /// LabelAuthenticationModeScheduleNullText and LabelTAScheduleNullText also set, so the order
      /// of assignment decides which text stays.
      /// </summary>
      public string NoneText { set { lueAuthenticationModeSchedule.Properties.NullText = value; lueTaSchedule.Properties.NullText = value; } }
      public string LabelCancelDoorOpenTooLongSignalisationAfterAccessGranted { set { itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.Text = itemCancelDoorOpenTooLongSignalizationAfterAccessGranted.CustomizationFormText = value; } }
      public string LabelCancelForcedEntrySignalisationAfterAccessGranted { set { itemCancelForcedEntrySignalizationAfterAccessGranted.Text = itemCancelForcedEntrySignalizationAfterAccessGranted.CustomizationFormText = value; } }
      public string LabelAccessGrantedRequiresDoorOpening { set { itemAccessGrantedRequiresDoorOpening.Text = value; } }
      public string GroupZonesText { set { groupZones.Text = groupZones.CustomizationFormText = value; } }
      /// <summary>
      /// Stored strings with no control behind them; UpdateViewFromEntity shows them in the zone
      /// boxes when the matching zone is null.
      /// </summary>
      public string ZoneToNoneText { get; set; }
      public string ZoneFromNoneText { get; set; }
      public string InternalZoneNoneText { get; set; }
      public string AlarmZoneNoneText { get; set; }
      /// <summary>
      /// Assigning this text only stores it; no control changes when it is set.
      /// </summary>
      public string NullFailedAttemptsTimeText { get; set; }
      public string LabelAutomaticallyRegisterTALoginUponPhysicalAccess { set { itemAutomaticallyRegisterTALoginUponPhysicalAccess.Text = value; } }
      public string LabelZoneTo { set { itemZoneTo.Text = itemZoneTo.CustomizationFormText = value; } }
      public string LabelZoneFrom { set { itemZoneFrom.Text = itemZoneFrom.CustomizationFormText = value; } }
      public string LabelInternalZone { set { itemInternalZone.Text = value; } }
      public string LabelAlarmZone { set { itemAlarmZone.Text = itemAlarmZone.CustomizationFormText = value; } }
      public string GroupGeneralText { set { groupGeneral.Text = groupGeneral.CustomizationFormText = value; } }
      public string GroupAuthenticationSettingsText { set { groupAuthenticationSettings.Text = groupAuthenticationSettings.CustomizationFormText = value; } }
      public string GroupAuthorizationModeText { set { groupAuthorizationSettings.Text = value; } }
      public string GroupTimeAttendanceSettingsText { set { groupTaeSettings.Text = groupTaeSettings.CustomizationFormText = value; } }


      /// <summary>
      /// Sets the tooltip title on the lookup's second button (index 1) and does nothing if the
      /// lookup has one button or none. A missing SuperToolTip is created first, so later
      /// assignments reuse the same tooltip and Setup replaces its content.
      /// </summary>
      public string LuesButtonClear
      {
         set
         {
            var args = new DevExpress.Utils.SuperToolTipSetupArgs
            {
               Title = { Text = value }
            };
            if (lueAuthenticationModeSchedule.Properties.Buttons.Count > 1)
            {
               if (lueAuthenticationModeSchedule.Properties.Buttons[1].SuperTip == null)
               {
                  lueAuthenticationModeSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
               }
               lueAuthenticationModeSchedule.Properties.Buttons[1].SuperTip.Setup(args);
            }
         }
      }
      /// <summary>
      /// Same steps as LuesButtonClear, applied to the time attendance schedule lookup's second
      /// button.
      /// </summary>
      public string LueTaSchedulButtonClear
      {
         set
         {
            var args = new DevExpress.Utils.SuperToolTipSetupArgs
            {
               Title = { Text = value }
            };
            if (lueTaSchedule.Properties.Buttons.Count > 1)
            {
               if (lueTaSchedule.Properties.Buttons[1].SuperTip == null)
               {
                  lueTaSchedule.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
               }
               lueTaSchedule.Properties.Buttons[1].SuperTip.Setup(args);

            }
         }
      }

      /// <summary>
      /// Same steps again for the credential card holder lookup; a lookup with a single button gets
      /// no tooltip.
      /// </summary>
      public string LueCredentialDataInputCardHolderButtonClear
      {
         set
         {
            var args = new DevExpress.Utils.SuperToolTipSetupArgs
            {
               Title = { Text = value }
            };
            if (lueCredentialDataInputCardHolders.Properties.Buttons.Count > 1)
            {
               if (lueCredentialDataInputCardHolders.Properties.Buttons[1].SuperTip == null)
               {
                  lueCredentialDataInputCardHolders.Properties.Buttons[1].SuperTip = new DevExpress.Utils.SuperToolTip();
               }
               lueCredentialDataInputCardHolders.Properties.Buttons[1].SuperTip.Setup(args);

            }
         }
      }

      /// <summary>
      /// Disposes the designer's components container only on an explicit dispose, then lets the
      /// base class release the form itself.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && components != null)
         {
            components.Dispose();
         }

         base.Dispose(disposing);
      }


      /// <summary>
      /// Renames the second column (index 1) of the lookup's dropdown; the Count check skips
      /// lookups with fewer than two columns. The other name-caption setters follow the same rule.
      /// </summary>
      public string ComboBoxDefaultAuthenticationPolicyColumnNameCaption
      {
         set
         {
            if (lueDefaultAuthenticationMode.Properties.Columns.Count > 1)
            {
               lueDefaultAuthenticationMode.Properties.Columns[1].Caption = value;
            }
         }
      }
      public string ComboBoxAuthenticationPolicyScheduleColumnNameCaption
      {
         set
         {
            if (lueAuthenticationModeSchedule.Properties.Columns.Count > 1)
            {
               lueAuthenticationModeSchedule.Properties.Columns[1].Caption = value;
            }
         }
      }
      public string ComboBoxDefaultTimeAttendanceModeColumnNameCaption
      {
         set
         {
            if (lueDefaultTaMode.Properties.Columns.Count > 1)
            {
               lueDefaultTaMode.Properties.Columns[1].Caption = value;
            }
         }
      }
      /// <summary>
      /// Renames the first column (index 0), so only a lookup with no columns at all is skipped.
      /// </summary>
      public string ComboBoxDefaultTimeAttendanceModeColumnCodeCaption
      {
         set
         {
            if (lueDefaultTaMode.Properties.Columns.Count > 0)
            {
               lueDefaultTaMode.Properties.Columns[0].Caption = value;
            }
         }
      }
      public string ComboBoxTimeAttendanceScheduleColumnNameCaption
      {
         set
         {
            if (lueTaSchedule.Properties.Columns.Count > 1)
            {
               lueTaSchedule.Properties.Columns[1].Caption = value;
            }
         }
      }

      public string ComboBoxCredentialDataInputCardHolderColumnNameCaption
      {
         set
         {
            if (lueCredentialDataInputCardHolders.Properties.Columns.Count > 1)
            {
               lueCredentialDataInputCardHolders.Properties.Columns[1].Caption = value;
            }
         }
      }
      /// <summary>
      /// These setters write only the layout item Text, so their customization form captions stay
      /// as they were.
      /// </summary>
      public string LabelAccessDirection { set { itemAccessDirection.Text = value; } }
      public string LabelCredentialDataInputCardHolder { set { itemCredentialDataInputCardHolder.Text = value; } }
      public string ComboBoxCredentialDataInputCardHolderNullText { set { lueCredentialDataInputCardHolders.Properties.NullText = value; } }
      public string LabelAuthorizationMode { set { itemAuthorizationMode.Text = value; } }
      public string LabelTimeForApproval { set { itemTimeForApproval.Text = value; } }
      public string LabelTimeForRefusal { set { itemTimeForRefusal.Text = value; } }
      public string LabelTwoUsers { set { itemTwoUsers.Text = value; } }
      public string LabelDenyOnRandomCheck { set { itemDenyOnRandomCheck.Text = value; } }
      public string LabelBuzzerSignalizationPriority { set { itemBuzzerSignalizationPriority.Text = value; } }

#endregion
   }
}
