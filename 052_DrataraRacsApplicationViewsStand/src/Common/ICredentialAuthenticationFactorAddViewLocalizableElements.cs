/*
 * Declares the text slots an add screen for credential authentication factors receives: label,
 * group header, button and message captions, including the fingerprint, mobile factor and PIN
 * groups. Most members are setter-only, so text can be pushed in but never read back through this
 * interface. The interface inherits nothing, yet many names match the edit view's localizable
 * interface, so a class implementing both can satisfy each matching setter with a single property.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICredentialAuthenticationFactorAddViewLocalizableElements
	{
		string LabelStatus { set; }
		string LabelFormatType { set; }
		string LabelIsDuress { set; }
		string LabelValue { set; }
		string LabelRetypeValue { set; }
		string LabelHexValue{ set; }
		string LabelName { set; }

		string GroupHeaderGeneralCaption { set; }
		string GroupHeaderFactorValueCaption { set; }

		string InvalidFactorValueMessage { set; }
		string ButtonReadFromReaderText { set; }
		string ButtonSaveCardCodeText { set; }
		string ButtonReadFromFingerprintReader { set; }
		string ButtonGenerateRandomPinText { set; }

		string GroupFingerprintIndexText { set; }
		string LabelFingerprintReadProperly { set; }
		string LabelFingerprintNorReadYet { set; }
		string LabelLeftPalm { set; }
		string LabelRightPalm { set; }

		/// <summary>
		/// These already-exists captions have getters as well as setters, so a value assigned here
		/// can be read back later through the same interface, as can the two notification group
		/// headers below.
		/// </summary>
		string FactorAlreadyExistViewFormCaption { get; set; }
		string FactorAlreadyExistViewLabelCredentialName { get; set; }
		string FactorAlreadyExistViewLabelFactorName { get; set; }
		string FactorAlreadyExistViewLabelInfo { get; set; }
		string FactorAlreadyExistWithoutRightsToOverwriteViewLabelInfo { get; set; }
		string FactorAlreadyExistViewLabelUserFirstName { get; set; }
		string FactorAlreadyExistViewLabelUserLastName { get; set; }
		string FactorAlreadyExistViewLabelUserName { get; set; }
		string FactorAlreadyExistViewLabelUserType { get; set; }
		string FactorAlreadyExistViewLabelMasterExemption { get; set; }
		string FactorAlreadyExistViewButtonYesText { get; set; }
		string FactorAlreadyExistViewButtonNoText { get; set; }

		string ComboBoxFactorTypeColumnNameCaption { set; }

        //MobileFactor Properties
        string GroupHeaderSendNotificationText { get; set; }
        string GroupHeaderSendMobileFactorNotificationText { get; set; }
        string CheckBoxSendSmsText { set; }
        string ComboBoxSmsGatesText { set; }
        string CheckBoxSendMailText { set; }
        string ComboBoxSmtpText { set; }

        string LabelOwner { set; }
        string LabelDescription{ set; }
        string LabelValidFrom{ set; }
        string LabelValidTo{ set; }

        string LabelCredentialDataInput { set; }
		string LabelDeviceId { set; }

		string GroupHeaderMobileFactorPropertiesCaption{ set; }

        string ButtonGenerateRandomValueText { set; }

        string LabelPin { set; }
        string LabelRetypePin { set; }
        string GroupHeaderMobileFactorPin { set; }

        string TimeEditNullValue { set; }

        /// <summary>
        /// Tooltip and column captions for the value button and the SMS gate and mail grids; like
        /// the labels, they are write-only.
        /// </summary>
        string BtnShowValueTooltipText { set; }
        string SmsGateColumnText { set; }
        string SendMailColumnText { set; }

    }
}
