namespace Dratara.Racs.Application.Views.StandardView.Common {
    /// <summary>
    /// Provides a method to initialize the labels localizable elements in AccessCredential "Add" view.
    /// </summary>
    public interface IAccessCredentialAddViewLocalizableElements : IAccessCredentialOtisParametersLocalizableElements, IAccessCredentialKoneParametersLocalizableElements {
        /// <summary>
        /// Localizable access credential name text.
        /// </summary>
        string LabelName { set; }

        /// <summary>
        /// Localizable access credential owner type text.
        /// </summary>
        string LabelOwnerType { set; }

        /// <summary>
        /// Localizable access credential activation time text.
        /// </summary>
        string LabelActivationTime { set; }

        /// <summary>
        /// Localizable access credential expiration time text.
        /// </summary>
        string LabelExpiryTime { set; }

        /// <summary>
        /// Localizable access credential status (disabled/enabled) text.
        /// </summary>
        string LabelStatus { set; }

        /// <summary>
        /// Localizable access credential thread authority text.
        /// </summary>
        string LabelThreadAuthority { set; }

        /// <summary>
        /// Localizable access credential 'master' exemption text.
        /// </summary>
        string LabelMasterExemption { set; }

        /// <summary>
        /// Localizable access credential 'passback' exemption text.
        /// </summary>
        string LabelPassbackExemption { set; }

        /// <summary>
        /// Localizable access credential 'occupancy' exemption text.
        /// </summary>
        string LabelOccupancyExemption { set; }

        /// <summary>
        /// Localizable access credential 'occupancy limit' exemption text.
        /// </summary>
        string LabelOccupancyLimitExemption { set; }

        /// <summary>
        /// Localizable access credential 'perimeter zone' exemption text.
        /// </summary>
        string LabelPerimeterZoneExemption { set; }

        /// <summary>
        /// Localizable access credential OTIS integration tab text.
        /// </summary>
        string TabOtisIntegrationText { set; }

        /// <summary>
        /// Localizable access credential KONE integration tab text.
        /// </summary>
        string TabKoneIntegrationText { set; }

        /// <summary>
        /// Localizable access credential PORT integration tab text.
        /// </summary>
        string TabPortIntegrationText { set; }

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
        /// Localizable access credential KCEGC tab text.
        /// </summary>
        string TabKoneKcegcIntegrationText { set; }

        /// <summary>
        /// Localizable access credential KCEGC call type combo box caption text.
        /// </summary>
        string LabelKoneGroupControllerCallTypeText { set; }

        /// <summary>
        /// Localizable access credential KCEGC call type combo box "null" item text. 
        /// </summary>
        string LabelKoneGroupControllerCallTypeNullText { set; }

        /// <summary>
        /// Localizble access credential KCEGC call type other combo box caption text.
        /// </summary>
        string LabelKoneGroupControllerOtherCallTypeText { set; }

        /// <summary>
        /// Localizable access credential additional information tab text.
        /// </summary>
        string TabAdditionalInformation { set; }

        /// <summary>
        /// Localizable access credential description tab text.
        /// </summary>
        string TabDescription { set; }

        /// <summary>
        /// Localizable access credential "clear" function tooltip text.
        /// </summary>
        string ButtonClearTooltipText { set; }

        /// <summary>
        /// Localizable access credential "belongs to" function label text.
        /// </summary>
        string LabelBelongsTo { set; }

        /// <summary>
        /// Localizable access credential "belongs to" function "null" item text.
        /// </summary>
        string LabelBelongsToNullText { set; }

        /// <summary>
        /// Localizable access credential activation time "null" item text.
        /// </summary>
        string LabelActivationTimeNullText { set; }

        /// <summary>
        /// Localizable access credential expiration time "null" item text. 
        /// </summary>
        string LabelExpiryTimeNullText { set; }

        /// <summary>
        /// Localizable group general text.
        /// </summary>
        string GroupGeneralText { set; }

        /// <summary>
        /// Localizable group exemption text. 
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
