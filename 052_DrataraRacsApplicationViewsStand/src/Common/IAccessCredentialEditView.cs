using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Defines the access credential edit view
    /// </summary>
    public interface IAccessCredentialEditView : IEditView,
                                                IAccessCredentialEditViewLocalizableElements,
                                                IAccessCredentialOtisParametersLocalizableElements,
                                                IAccessCredentialKoneParametersLocalizableElements {
        /// <summary>
        /// View's events handler
        /// </summary>
        IAccessCredentialEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the view's controls
        /// </summary>
        /// <param name="accessCredential">Access credential for view</param>
        void FillControls(AccessCredential accessCredential);

        /// <summary>
        /// Fills user list
        /// </summary>
        /// <param name="accessUsers">Access users</param>
        void FillUsers(List<BacNetEntityBase> accessUsers);

        /// <summary>
        /// Fills organization user list
        /// </summary>
        /// <param name="organizationAccessUsers">Organization users</param>
        void FillOrganizationsUsers(List<BacNetEntityBase> organizationAccessUsers);

        /// <summary>
        /// Fill access credential disable reasons
        /// </summary>
        /// <param name="listItems">List item</param>
        void FillCredentialDisabledList(IList<ListItem> listItems);

        /// <summary>
        /// Fill access credential owner types
        /// </summary>
        /// <param name="ownerTypes"></param>
        void FillOwnerTypes(IList<ListItem> ownerTypes);

        /// <summary>
        /// Fills the destination floor list for PORT configuration.
        /// </summary>
        /// <param name="floors">Floor list</param>
        void FillFloors(IList<Floor> floors);

        /// <summary>
        /// Fills the floor door sides list for PORT configuration.
        /// </summary>
        /// <param name="doorFloorSides">Floor door side list</param>
        void FillFloorDoorSides(IList<ListItem> doorFloorSides);

        /// <summary>
        /// Fills the destination and boarding floors for PORT configuration.
        /// </summary>
        void FillPortFloors();

        /// <summary>
        /// Fills the destination and boarding zones for PORT configuration
        /// </summary>
        void FillPortZones();

        /// <summary>
        /// Fills the KONE home floor list.
        /// </summary>
        /// <param name="homeFloors">Home Floor list</param>
        void FillKoneHomeFloors(IList<KoneHomeFloor> homeFloors);

        /// <summary>
        /// Fills the KONE call type list.
        /// </summary>
        /// <param name="callTypes">Call type list</param>
        void FillKoneCallTypes(IList<KoneCallType> callTypes);

        /// <summary>
        /// Fills the KONE person category list.
        /// </summary>
        /// <param name="personCategories">KONE person category list</param>
        void FillKonePersonCategories(IList<KonePersonCategory> personCategories);

        /// <summary>
        /// Fills the all call type list for KCEGC configuration.
        /// </summary>
        /// <param name="callTypes">All call type list</param>
        void FillKoneGroupControllerCallTypes(IList<ListItem> callTypes);

        /// <summary>
        /// Fills the other call type list for KCEGC configuration.
        /// </summary>
        void FillKoneGroupControllerOtherCallTypes();

        /// <summary>
        /// Shows OTIS integration tab.
        /// </summary>
        void ShowOtisIntegrationTab();

        /// <summary>
        /// Shows PORT integration tab.
        /// </summary>
        void ShowPortIntegrationTab();

        /// <summary>
        /// Shows KONE integration tab.
        /// </summary>
        void ShowKoneIntegrationTab();

        /// <summary>
        /// Shows KONE KCEGC integration tab.
        /// </summary>
        void ShowKoneKcegcIntegrationTab();

        /// <summary>
        /// Sets expiry date and time.
        /// </summary>
        /// <param name="dateTime">Date to set</param>
        void SetExpiryDateAndTime(DateTime? dateTime);

        /// <summary>
        /// Sets activation date and time.
        /// </summary>
        /// <param name="dateTime">Date to set</param>
        void SetActivationDateAndTime(DateTime? dateTime);

        /// <summary>
        /// Sets ExpiryTime control state.
        /// </summary>
        /// <param name="controlstate">State</param>
        void SetExpiryTimeControlState(bool controlstate);

        /// <summary>
        /// Sets ActivationTime control state.
        /// </summary>
        /// <param name="controlstate">State</param>
        void SetActivationTimeControlState(bool controlstate);

        /// <summary>
        /// Sets ExpiryDate control state.
        /// </summary>
        /// <param name="controlstate">State</param>
        void SetExpiryDateControlState(bool controlstate);

        /// <summary>
        /// Sets ActivationDate control state.
        /// </summary>
        /// <param name="controlstate">State</param>
        void SetActivationDateControlState(bool controlstate);

        /// <summary>
        /// Shows visitor images to relate ActivationDate and ActivationTime and ExpiryDate and ExpiryTime columns, if Owner type is visitor.
        /// </summary>
        void ShowVisitorImagesInActivationAndExpiryDateControls();

        /// <summary>
        /// Clears visitor images to relate ActivationDate and ActivationTime and ExpiryDate and ExpiryTime columns, if Owner type isn't visitor.
        /// </summary>
        void ClearVisitorImagesInActivationAndExpiryDateControls();

        /// <summary>
        /// Prepares view's controls to display access credential values in edit mode.
        /// </summary>
        void PrepareControlsToDefaultValueEditMode();

        /// <summary>
        /// Locks AccessUser selection.
        /// </summary>
        void LockAccessUserSelection();

        /// <summary>
        /// Gets a name of access credential
        /// </summary>
        string CredentialName { get; }
        
        /// <summary>
        /// Gets a type of owner
        /// </summary>
        byte OwnerType { get; }

        /// <summary>
        /// Gets an activation date and time
        /// </summary>
        DateTime? ActivationDateTime { get; }

        /// <summary>
        /// Gets an expiry date and time
        /// </summary>
        DateTime? ExpiryDateTime { get; }

        /// <summary>
        /// Gets a activation date.
        /// </summary>
        DateTime? ActivationDatePortion { get; }

        /// <summary>
        /// Gets a expiry date.
        /// </summary>
        DateTime? ExpiryDatePortion { get; }

        /// <summary>
        /// Gets credential is disabled
        /// </summary>
        int Disable { get; }

        /// <summary>
        /// Gets access credential thread authority
        /// </summary>
        byte ThreadAuthority { get; }

        /// <summary>
        /// Gets access credential master exemption
        /// </summary>
        bool MasterExemption { get; }

        /// <summary>
        /// Gets access credential passback exemption
        /// </summary>
        bool PassbackExemption { get; }

        /// <summary>
        /// Gets access credential occupancy exemption
        /// </summary>
        bool OccupancyExemption { get; }

        /// <summary>
        /// Gets access credential occupancy limit exemption
        /// </summary>
        bool OccupancyLimitExemption { get; }

        /// <summary>
        /// Gets access credential perimeter zone exemption
        /// </summary>
        bool PerimeterZoneExemption { get; }

        /// <summary>
        /// Gets a flag indicating whether access credential disabled or not
        /// </summary>
        int Disabled { get; }

        /// <summary>
        /// Gets a description
        /// </summary>
        string Description { get; }

        /// <summary>
        /// Gets a id access user related to access credential
        /// </summary>
        int? AccessUserGlobalId { get; }

        /// <summary>
        /// Gets a access user name related to access credential.
        /// </summary>
        BacNetEntityBase AccessUser { get; }

        /// <summary>
        /// Default floor for OTIS integration configuration.
        /// </summary>
        int? OtisDefaultFloorID { get; }

        /// <summary>
        /// Special features for OTIS integration configuration
        /// </summary>
        byte OtisSpecialFeatures { get; }

        /// <summary>
        /// Default floor door side for OTIS integration configuration.
        /// </summary>
        byte? OtisDefaultFloorDoorSide { get; }

        /// <summary>
        /// Destination floor for PORT integration configuration.
        /// </summary>
        int? PortDestinationFloor { get; }

        /// <summary>
        /// Destination zone for PORT integration configuration.
        /// </summary>
        int? PortDestinationZone { get; }

        /// <summary>
        /// Boarding floor for PORT integration configuration.
        /// </summary>
        int? PortBoardingFloor { get; }

        /// <summary>
        /// Boarding zone for PORT integration configuration.        
        /// </summary>
        int? PortBoardingZone { get; }

        /// <summary>
        /// Home Floor for KONE integration configuration.
        /// </summary>
        int? KoneHomeFloorId { get; }

        /// <summary>
        /// Call Type for KONE integration configuration.
        /// </summary>
        int? KoneCallTypeId { get; }

        /// <summary>
        /// Person Category for KONE integration configuration.
        /// </summary>
        int? KonePersonCategoryId { get; }

        /// <summary>
        /// Value for call type from KONE Group Controller integration configuration.
        /// </summary>
        byte? KoneGroupControllerCallType { get; }

        /// <summary>
        /// Value for other call type from KONE Group Controller integration configuration.
        /// </summary>
        byte? KoneGroupControllerOtherCallType { get; }
    }

    /// <summary>
    /// Defines the view's events handler
    /// </summary>
    public interface IAccessCredentialEditViewEvents : IEditViewEvents {
        /// <summary>
        /// Called on the view's test command
        /// </summary>
        void OnTestCommand();

        /// <summary>
        /// Called when expiration and activation time types has been changed.
        /// </summary>
        void OnSetTimeControlsState();

        /// <summary>
        /// Called if belongs to selection has been changed.
        /// </summary>
        void OnBelongsToChanged();
    }

    /// <summary>
    /// Provides the methods & properties for setup the localizable elements of the view
    /// </summary>
    public interface IAccessCredentialEditViewLocalizableElements : IAccessCredentialOtisParametersLocalizableElements, IAccessCredentialKoneParametersLocalizableElements {
        /// <summary>
        /// Gets or sets localizable "Name" text
        /// </summary>
        string LabelName { set; }

        /// <summary>
        /// Gets or sets localizable "Owner Type" text
        /// </summary>
        string LabelOwnerType { set; }

        /// <summary>
        /// Gets or sets localizable "Activation Time" text
        /// </summary>
        string LabelActivationTime { set; }

        /// <summary>
        /// Gets or sets localizable "Access Credential Expiration Time" text
        /// </summary>
        string LabelExpiryTime { set; }

        /// <summary>
        /// Gets or sets localizable "Status" text
        /// </summary>
        string LabelStatus { set; }

        /// <summary>
        /// Gets or sets localizable "Thread Authority" text
        /// </summary>
        string LabelThreadAuthority { set; }

        /// <summary>
        /// Gets or sets localizable "Master Exemption" text
        /// </summary>
        string LabelMasterExemption { set; }

        /// <summary>
        /// Gets or sets localizable "Passback Exemption" text
        /// </summary>
        string LabelPassbackExemption { set; }

        /// <summary>
        /// Gets or sets localizable "Occupancy Exemption" text
        /// </summary>
        string LabelOccupancyExemption { set; }

        /// <summary>
        /// Gets or sets localizable "Occupancy Limit Exemption" text
        /// </summary>
        string LabelOccupancyLimitExemption { set; }

        /// <summary>
        /// Gets or sets localizable "Perimeter Zone Exemption" text
        /// </summary>
        string LabelPerimeterZoneExemption { set; }

        /// <summary>
        /// Gets or sets localizable "Belongs" text
        /// </summary>
        string LabelBelongsTo { set; }

        /// <summary>
        /// Gets or sets localizable "Additional Information" text
        /// </summary>
        string TabAdditionalInformation { set; }

        /// <summary>
        /// Gets or sets localizable "Description" text
        /// </summary>
        string TabDescription { set; }

        /// <summary>
        /// Gets or sets localizable "OTIS tab" text
        /// </summary>
        string TabOtisIntegrationText { set; }

        /// <summary>
        /// Gets or sets localizable "KONE tab" text
        /// </summary>
        string TabKoneIntegrationText { set; }

        /// <summary>
        /// Gets or sets localizable "PORT tab" text
        /// </summary>
        string TabPortIntegrationText { set; }

        /// <summary>
        /// Gets or sets localizable "KONE KCEGC tab" text
        /// </summary>
        string TabKoneKcegcIntegrationText { set; }

        /// <summary>
        /// Localizable access credential PORT destination floor label text.
        /// </summary>
        string LabelPortDestinationFloor { set; }

        /// <summary>
        /// Localizable access credential PORT destination zone label text.
        /// </summary>
        string LabelPortDestinationZone { set; }

        /// <summary>
        /// Localizable access credential PORT boarding floor label text.
        /// </summary>
        string LabelPortBoardingFloor { set; }

        /// <summary>
        /// Localizable access credential PORT boarding zone label text.
        /// </summary>
        string LabelPortBoardingZone { set; }

        /// <summary>
        /// Gets or sets localizable "BelongsTo combobox none" text
        /// </summary>
        string LabelBelongsToNullText { set; }

        /// <summary>
        /// Gets or sets localizable "Activation Time" text
        /// </summary>
        string LabelActivationTimeNullText { set; }

        /// <summary>
        /// Gets or sets localizable "Expiration Time" text
        /// </summary>
        string LabelExpiryTimeNullText { set; }

        /// <summary>
        /// Gets or sets localizable "ButtonClearTooltipText" text
        /// </summary>
        string ButtonClearTooltipText { set; }

        /// <summary>
        /// Gets or sets localizable "KCEGC Call Type" text
        /// </summary>
        string LabelKoneGroupControllerCallTypeText { set; }

        /// <summary>
        /// Gets or sets localizable "KCEGC Call Type" combo box "null" item text
        /// </summary>
        string LabelKoneGroupControllerCallTypeNullText { set; }

        /// <summary>
        /// Gets or sets localizable "KCEGC Other Call Type" 
        /// </summary>
        string LabelKoneGroupControllerOtherCallTypeText { set; }

        /// <summary>
        /// Gets or sets localizable "General" text
        /// </summary>
        string GroupGeneralText { set; }

        /// <summary>
        /// Gets or sets localizable "Exemptions" text
        /// </summary>
        string GroupExemptionsText { set; }

        /// <summary>
        /// Localizable "none" function text. Could be used in access credential "add/edit" views.
        /// </summary>
        string NoneFunctionText { get; set; }

        /// <summary>
        /// Localizable "null" combo box text for OTIS and KONE PORT combo boxes.
        /// </summary>
        string PortComboBoxesNullText { set; }

        /// <summary>
        /// Localizable access credential "belongs to" combo box column name caption.
        /// </summary>
        string ComboBoxBelongsToColumnNameCaption { set; }

        /// <summary>
        /// Localizable tooltip label text. Could be used in access credential "add/edit" views.
        /// </summary>
        string ToolTipActivationTimeTakenFromVisitor { set; }

        /// <summary>
        /// Localizable tooltip label text. Could be used in access credential "add/edit" views.
        /// </summary>
        string ToolTipExpiryTimeTakenFromVisitor { set; }
    }
}
