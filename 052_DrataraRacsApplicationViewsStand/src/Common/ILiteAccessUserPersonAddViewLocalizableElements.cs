/*
 * Collects the write-only captions and label texts that localization pushes into the add-person
 * view. Every member is a string with only a setter, so text flows into the view and can't be read
 * back from it. The members cover the general and personal data, address, additional info, card,
 * PIN, fingerprint, mobile and bar-code sections, the rights grid, and the buttons.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonAddViewLocalizableElements
    {
        #region GroupBoxes

        /// <summary>
        /// Set-only, like every member below: the interface gives no way to ask the view for its
        /// current caption.
        /// </summary>
        string GeneralGroupCaption { set; }
        string PersonalDataGroupCaption { set; }
        string LabelName { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        /// <summary>
        /// Caption for the name column in the group combo box, as distinct from the label beside
        /// it.
        /// </summary>
        string ComboBoxGroupColumnNameCaption { set; }
        string ClearButtonText { set; }
        string ManageButtonText { set; }
        string LabelDepartment { set; }
        string LabelPosition { set; }
        string LabelManager { set; }
        string LabelDescription { set; }
        /// <summary>
        /// Text for the picture control when there is no image, which pairs with the view's byte[]
        /// Photo.
        /// </summary>
        string PictureEditNoImageData { set; }
        string AddressDataTabCaption { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string LabelCity { set; }
        string LabelPostalCode { set; }
        string LabelAddress { set; }
        string GroupAdditionalInfoCaption { set; }
        string LabelExternalIdentifier { set; }
        string LabelInformationReference { set; }
        string GroupAuthenticationCaption { set; }
        string CardOptionsGroupCaption { set; }
        string LabelMasterException { set; }
        string LabelValidFrom { set; }
        string LabelValidTo { set; }
        /// <summary>
        /// Text the ValidFrom and ValidTo fields show while their nullable dates hold no value.
        /// </summary>
        string ValidTimeNullText { set; }
        string CardGroupCaption { set; }
        /// <summary>
        /// The card value has two labels, one for its decimal form and one for its hex form.
        /// </summary>
        string LabelCardDecValue { set; }
        string LabelCardHexValue { set; }
        string LabelCardType { set; }
        string ReadFromCardBoxBtnCaption { set; }
        string ReadFromReaderBtnCaption { set; }
        string PinGroupCaption { set; }
        string PinLabel { set; }
        string RetypePinLabel { set; }
        string CheckAllBtnText { set; }
        string UncheckAllBtnText { set; }
        string GroupAuthorizationsCaption { set; }
        string AuthorizationNameColumnCaption { set; }
        /// <summary>
        /// Caption for the grid column that marks rights coming from the person's group.
        /// </summary>
        string GridColumnInheritedCaption { set; }
        string NoneTextCaption { set; }
        /// <summary>
        /// Caption of the form that lets a value be chosen from the CardBox factors, whose grid
        /// columns follow.
        /// </summary>
        string CardBoxValueChooserFormCaption { set; }
        string GridColumnFactorNameCaption { set; }
        string GridColumnFactorValueCaption { set; }
        string BtnCancelCaption { set; }
        string LabelGroupPrimaryFingerprintText { set; }
        string LabelGroupSecondaryFingerprintText { set; }
        string LabelChooseFinger { set; }
        string LabelLeftPalmText { set; }
        string LabelRightPalmText { set; }
        string BtnReadFingerPrintFromReaderText { set; }
        /// <summary>
        /// This text and the next are the two fingerprint status texts; the view also has
        /// LocalizeFingerPrintStatusLabel for that label.
        /// </summary>
        string LabelFingerprintReadProperly { set; }
        string LabelFingerprintNotReadYet { set; }
        string LabelGroupMobileFactorCaption { set; }
        string GroupCredentialOptionsCaption { set; }
        string LabelMobileFactorValue { set; }
        string LabelMobileFactorType { set; }
        string LabelMobileFactorSecurityKey { set; }
        /// <summary>
        /// Label for the repeated security key, which matches RetypedMobileFactorSecurityKey on the
        /// view.
        /// </summary>
        string LabelMobileFactorRetypeSecurityKey { set; }
        string LabelMobileFactorOwner { set; }
        string LabelMobileFactorMemo { set; }
        string BtnGenerateCaption { set; }
        string LabelGroupMobileFactorPropertiesCaption { set; }
        string LabelGroupMobileFactorPinCaption { set; }
        string LabelGroupBarCodeFactorCaption { set; }
        string LabelBarCodeFactorTypeCaption { set; }
        string LabelBarCodeFactorValueCaption { set; }
        /// <summary>
        /// The bar-code value has decimal and hex labels here, in the same way as the card value.
        /// </summary>
        string LabelBarCodeFactorValueDecCaption { set; }
        string LabelBarCodeFactorHexValueCaption { set; }
        /// <summary>
        /// Caption for the credential status choice, which FillCredentialDisabledList fills and
        /// CredentialDisable reads back.
        /// </summary>
        string LabelCredentialStatusCaption { set; }

        #endregion
    }
}
