using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Defines the access credential details view
    /// </summary>
    public interface IAccessCredentialDetailsView : IDetailsView, IAccessCredentialDetailsViewLocalizableElements {
        /// <summary>
        /// View's events handler
        /// </summary>
        IAccessCredentialDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the view's controls
        /// </summary>
        /// <param name="accessCredential">Access credential for view</param>
        void FillControls(AccessCredential accessCredential);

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
        /// Fill call types
        /// </summary>
        /// <param name="callTypes">Call types</param>
        void FillCallTypes(IList<KoneCallType> callTypes);

        /// <summary>
        /// Fill Home Floors
        /// </summary>
        /// <param name="homeFloors">Home Floors</param>
        void FillHomeFloors(IList<KoneHomeFloor> homeFloors);

        /// <summary>
        /// Fill Person Categories
        /// </summary>
        /// <param name="personCategories">Person Categories</param>
        void FillPersonCategories(IList<KonePersonCategory> personCategories);

        /// <summary>
        /// Fills the all call type list for KCEGC configuration
        /// </summary>
        /// <param name="callTypes"></param>
        void FillKoneGroupControllerCallTypes(IList<ListItem> callTypes);

        /// <summary>
        /// Fills the other call type list for KCEGC configuration
        /// </summary>
        void FillKoneGroupControllerOtherCallTypes();

        /// <summary>
        /// Fills the destination floor list for PORT configuration
        /// </summary>
        /// <param name="floors">Floor list</param>
        void FillFloors(IList<Floor> floors);

        /// <summary>
        /// Fills the floor door sides list for PORT configuration
        /// </summary>
        /// <param name="doorFloorSides">Floor door side list</param>
        void FillFloorDoorSides(IList<ListItem> doorFloorSides);

        /// <summary>
        /// Fills the destination and boarding floors for PORT configuration
        /// </summary>
        void FillPortFloors();

        /// <summary>
        /// Fills the destination and boarding zones for PORT configuration
        /// </summary>
        void FillPortZones();

        /// <summary>
        /// Shows the OTIS integration group and hides the PORT and KONE integration groups
        /// </summary>
        void ShowOtisIntegrationGroup();

        /// <summary>
        /// Shows the KONE integration group and hides the OTIS and PORT integration groups
        /// </summary>
        void ShowKoneIntegrationGroup();

        /// <summary>
        /// Shows the PORT integration group and hides the OTIS and KONE integration groups
        /// </summary>
        void ShowPortIntegrationGroup();

        /// <summary>
        /// Shows the KONE KCEGC integration tab
        /// </summary>
        void ShowKoneKcegcIntegrationTab();

        /// <summary>
        /// Sets last activity fields visibility
        /// </summary>
        /// <param name="isVisible">Is last activity fields visible.</param>
        void SetLastActivityVisibility(bool isVisible);

        /// <summary>
        /// Shows who the credential belongs to in the read-only "belongs to" group, as four
        /// separate values: the user's name, the name of the user's type, the first name and the
        /// last name. Each value goes to its own field, captioned by LabelUserName,
        /// LabelUserTypeName, LabelUserFirstName and LabelUserLastName in the localizable elements
        /// below. The order of the arguments is name, type name, first name, last name, which is
        /// not the order of the caption properties, so a caller passing positional strings must
        /// keep to this signature. All four parameters are plain strings, and nothing in this
        /// contract says how null or empty values are displayed; LabelBelongsToNullText is the
        /// localizable caption this view declares for the unassigned case. This is the only member
        /// of the details view that takes owner data apart from FillControls, so the presenter
        /// supplies the owner fields separately from the AccessCredential entity it passes there.
        /// </summary>
        void SetBelongsTo(string userName, string userTypeName, string userFirstName, string userLastName);
    }

    /// <summary>
    /// Defines the view's events handler
    /// </summary>
    public interface IAccessCredentialDetailsViewEvents : IDetailsViewEvents {
        /// <summary>
        /// Called on the view's test command
        /// </summary>
        void OnTestCommand();
    }

    /// <summary>
    /// Provides the methods & properties for setup the localizable elements of the view
    /// </summary>
    public interface IAccessCredentialDetailsViewLocalizableElements : IAccessCredentialOtisParametersLocalizableElements, IAccessCredentialKoneParametersLocalizableElements {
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
        /// Gets or sets localizable "Belongs" name's text
        /// </summary>
        string LabelUserName { set; }

        /// <summary>
        /// Gets or sets localizable "Belongs" first's text
        /// </summary>
        string LabelUserFirstName { set; }

        /// <summary>
        /// Gets or sets localizable "Belongs" last's text
        /// </summary>
        string LabelUserLastName { set; }

        /// <summary>
        /// Gets or sets localizable "Belongs" type's text
        /// </summary>
        string LabelUserTypeName { set; }


        /// <summary>
        /// Gets or sets localizable "Additional Information" text
        /// </summary>
        string TabAdditionalInformation { set; }

        /// <summary>
        /// Gets or sets localizable "Description" text
        /// </summary>
        string TabDescription { set; }

        /// <summary>
        /// Gets or sets localizable "Belongs to" function label text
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
        /// Gets or sets localizable "KCEGC Call Type" text
        /// </summary>
        string LabelKoneGroupControllerCallTypeText { set; }

        /// <summary>
        /// Gets or sets localizable "KCEGC Other Call Type" text
        /// </summary>
        string LabelKoneGroupControllerOtherCallTypeText { set; }

        /// <summary>
        /// Localizable last activity "logged on" label text
        /// </summary>
        string LabelLastActivityLoggedOn { set; }

        /// <summary>
        /// Localizable last activity "access point" label text
        /// </summary>
        string LabelLastActivityAccessPoint { set; }

        /// <summary>
        /// Localizable access credential KCEGC call type combo box "null" item text
        /// </summary>
        string LabelKoneGroupControllerCallTypeNullText { set; }

        /// <summary>
        /// Localizable group general text
        /// </summary>
        string GroupGeneralText { set; }

        /// <summary>
        /// Localizable group belongs to text
        /// </summary>
        string GroupBelongsToText { set; }

        /// <summary>
        /// Localizable group exemption text
        /// </summary>
        string GroupExemptionsText { set; }

        /// <summary>
        /// Localizable group OTIS integration text
        /// </summary>
        string GroupOtisIntegrationText { set; }

        /// <summary>
        /// Localizable group KONE integration text
        /// </summary>
        string GroupKoneAccessIntegrationText { set; }

        /// <summary>
        /// Localizable group LastActivity text
        /// </summary>
        string GroupLastActivityText { set; }

        /// <summary>
        /// Localizable group KONE KCEGC integration text
        /// </summary>
        string GroupKoneKcegcIntegrationText { set; }

        /// <summary>
        /// Localizable group PORT integration text
        /// </summary>
        string GroupPortIntegrationText { set; }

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
        /// Localizable "null" combo box text for OTIS and KONE PORT combo boxes.
        /// </summary>
        string PortComboBoxesNullText { set; }

        /// <summary>
        /// Localizable "none" function text. Could be used in access credential "add/edit" views.
        /// </summary>
        string NoneFunctionText { get; set; }

        /// <summary>
        /// Localizable "none" combo box text. Could be used in access credential "details" view.
        /// </summary>
        string NoneText { get; set; }

        /// <summary>
        /// Localizable tooltip label text. Could be used in access credential "details" view.
        /// </summary>
        string ToolTipActivationTimeTakenFromVisitor { get; set; }

        /// <summary>
        /// Localizable tooltip label text. Could be used in access credential "details" view.
        /// </summary>
        string ToolTipExpiryTimeTakenFromVisitor { get; set; }
    }
}
