/*
 * Fits the credential edit view to the wizard's interface, mostly by forwarding to members of the
 * same class under their older names: users, view height, time-editor states and the stored
 * activation and expiry values. An incoming nullable date-time is split between a date editor and
 * a time editor. The lift-integration fill and show calls do nothing. Their read-back values are
 * fixed at null, zero or false, and the text setters for their labels discard the value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using StandardViewCommon = Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Presentation.WindowsForms.Views
{
    /// <summary>
    /// The credential edit view as the person wizard hands it out (the newer view interface, which no other view
    /// implements): the same fields under the newer names. The lift integration tabs (OTIS, Port, KONE) are not
    /// on this view: their lists have nowhere to go and their values are empty, as the interface says of the
    /// fields of a hidden tab.
    /// </summary>
    public partial class AccessCredentialEditView : StandardViewCommon.IAccessCredentialEditView
    {
        /// <summary>A wizard page hosts the view (the wizard's buttons stand for its own).</summary>
        public bool IsAttachedToWizard { get; set; }

        /// <summary>
        /// This is an explicit implementation that stores the handler in the base property. The
        /// getter reads it back with as, so a handler that does not implement the newer events
        /// interface comes back as null, and callers should test for null before raising events.
        /// </summary>
        StandardViewCommon.IAccessCredentialEditViewEvents StandardViewCommon.IAccessCredentialEditView.EventsHandler
        {
            get => base.EventsHandler as StandardViewCommon.IAccessCredentialEditViewEvents;
            set => base.EventsHandler = value;
        }

        /// <summary>The users of the operator's organizations, offered as the credential's holders.</summary>
        public void FillOrganizationsUsers(List<BacNetEntityBase> organizationAccessUsers) => FillUsers(organizationAccessUsers);

        /// <summary>
        /// Entering default-value edit mode here only resizes the view to that mode's height.
        /// </summary>
        public void PrepareControlsToDefaultValueEditMode() => MatchViewHeightToDefaultValueEditMode();

        /// <summary>
        /// Disabling the lookup stops the holder from being changed; AccessUser still reads
        /// whatever row it had selected.
        /// </summary>
        public void LockAccessUserSelection() => lueBelongsTo.Enabled = false;

        public void FillFloors(IList<Floor> floors)
        {
        }

        public void FillFloorDoorSides(IList<ListItem> doorFloorSides)
        {
        }

        public void FillPortFloors()
        {
        }

        public void FillPortZones()
        {
        }

        public void FillKoneCallTypes(IList<KoneCallType> callTypes)
        {
        }

        public void FillKoneHomeFloors(IList<KoneHomeFloor> homeFloors)
        {
        }

        public void FillKonePersonCategories(IList<KonePersonCategory> personCategories)
        {
        }

        public void FillKoneGroupControllerCallTypes(IList<ListItem> callTypes)
        {
        }

        public void FillKoneGroupControllerOtherCallTypes()
        {
        }

        public void ShowOtisIntegrationTab()
        {
        }

        public void ShowPortIntegrationTab()
        {
        }

        public void ShowKoneIntegrationTab()
        {
        }

        public void ShowKoneKcegcIntegrationTab()
        {
        }

        public void SetExpiryDateAndTime(DateTime? dateTime)
        {
            // Splits the value: for 14:30 on some day, the date editor gets that day at midnight
            // and the time editor gets a DateTime carrying only the 14:30 time of day. On null the
            // date editor is cleared, but the time editor gets tick 0 (DateTime.MinValue,
            // midnight) rather than null.
            edtExpiryDate.EditValue = dateTime?.Date;
            edtExpiryTime.EditValue = new DateTime(dateTime?.TimeOfDay.Ticks ?? 0);
        }

        public void SetActivationDateAndTime(DateTime? dateTime)
        {
            edtActivationDate.EditValue = dateTime?.Date;
            // Same split as for expiry, including the midnight time shown when the value is null.
            edtActivationTime.EditValue = new DateTime(dateTime?.TimeOfDay.Ticks ?? 0);
        }

        /// <summary>
        /// The time editors go through SetExpiryTimeState and SetActivationTimeState, while the
        /// date setters below only switch Enabled.
        /// </summary>
        public void SetExpiryTimeControlState(bool controlstate) => SetExpiryTimeState(controlstate);

        public void SetActivationTimeControlState(bool controlstate) => SetActivationTimeState(controlstate);

        public void SetExpiryDateControlState(bool controlstate) => edtExpiryDate.Enabled = controlstate;

        public void SetActivationDateControlState(bool controlstate) => edtActivationDate.Enabled = controlstate;

        public void ShowVisitorImagesInActivationAndExpiryDateControls()
        {
        }

        public void ClearVisitorImagesInActivationAndExpiryDateControls()
        {
        }

        /// <summary>
        /// The full values come from ActiviationTime and ExpiryTime, and the date parts from
        /// ActiviationDate and ExpiryDate, as the class already keeps them.
        /// </summary>
        public DateTime? ActivationDateTime => ActiviationTime;

        public DateTime? ExpiryDateTime => ExpiryTime;

        public DateTime? ActivationDatePortion => ActiviationDate;

        public DateTime? ExpiryDatePortion => ExpiryDate;

        /// <summary>
        /// Always false, since the view has no control for the exemption.
        /// </summary>
        public bool PerimeterZoneExemption => false;

        /// <summary>
        /// Null when nothing is selected or the selected row is not a BacNetEntityBase.
        /// </summary>
        public BacNetEntityBase AccessUser => lueBelongsTo.GetSelectedDataRow() as BacNetEntityBase;

        /// <summary>
        /// The lift values below are fixed: null for each nullable one, and 0 for
        /// OtisSpecialFeatures because a byte cannot be null.
        /// </summary>
        public int? OtisDefaultFloorID => null;

        public byte OtisSpecialFeatures => 0;

        public byte? OtisDefaultFloorDoorSide => null;

        public int? PortDestinationFloor => null;

        public int? PortDestinationZone => null;

        public int? PortBoardingFloor => null;

        public int? PortBoardingZone => null;

        public int? KoneHomeFloorId => null;

        public int? KonePersonCategoryId => null;

        public int? KoneCallTypeId => null;

        public byte? KoneGroupControllerCallType => null;

        public byte? KoneGroupControllerOtherCallType => null;

        /// <summary>
        /// The only text setter here that takes effect; each one below drops its value.
        /// </summary>
        public string ButtonClearTooltipText { set => ButtonClearUserTooltipText = value; }

        public string LabelPerimeterZoneExemption { set { } }

        public string TabOtisIntegrationText { set { } }

        public string TabKoneIntegrationText { set { } }

        public string TabPortIntegrationText { set { } }

        public string LabelPortDestinationFloor { set { } }

        public string LabelPortDestinationZone { set { } }

        public string LabelPortBoardingFloor { set { } }

        public string LabelPortBoardingZone { set { } }

        public string TabKoneKcegcIntegrationText { set { } }

        public string LabelKoneGroupControllerCallTypeText { set { } }

        public string LabelKoneGroupControllerCallTypeNullText { set { } }

        public string LabelKoneGroupControllerOtherCallTypeText { set { } }

        public string PortComboBoxesNullText { set { } }

        public string ToolTipActivationTimeTakenFromVisitor { set { } }

        public string ToolTipExpiryTimeTakenFromVisitor { set { } }

        public string LabelDefaultFloor { set { } }

        public string LabelStandard { set { } }

        public string LabelDisability { set { } }

        public string LabelVip { set { } }

        public string LabelVertigo { set { } }

        public string LabelSplitGroupOperation { set { } }

        public string LabelVertigo2 { set { } }

        public string LabelCartSvc { set { } }

        public string LabelCimOverride { set { } }

        public string LabelDefaultFloorDoorSide { set { } }

        public string GroupSpecialFeaturesText { set { } }

        public string GroupDefaultFloorText { set { } }

        public string ComboBoxDefaultFloorNullText { set { } }

        public string LabelKoneCallType { set { } }

        public string LabelKoneHomeFloor { set { } }

        public string LabelKoneCategory { set { } }

        public string KoneComboBoxDefaultNullText { set { } }
    }
}
