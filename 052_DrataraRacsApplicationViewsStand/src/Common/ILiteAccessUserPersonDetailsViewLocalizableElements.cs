/*
 * Lists the write-only captions for the details view. It has no button or grid-column captions, no
 * retype-security-key label and no decimal bar-code label. The additional-info and authentication
 * captions are named AdditionalInfoTabCaption and AuthenticationGroupCaption.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonDetailsViewLocalizableElements
    {
        #region GroupBoxes

        string GeneralGroupCaption { set; }
        string PersonalDataGroupCaption { set; }
        string LabelName { set; }
        string LabelFirstName { set; }
        string LabelLastName { set; }
        string LabelGroup { set; }
        string LabelDepartment { set; }
        string LabelPosition { set; }
        string LabelManager { set; }
        string LabelDescription { set; }
        string PictureEditNoImageData { set; }
        string AddressDataTabCaption { set; }
        string LabelEmail { set; }
        string LabelPhone { set; }
        string LabelCity { set; }
        string LabelPostalCode { set; }
        string LabelAddress { set; }
        string AdditionalInfoTabCaption { set; }
        string LabelExternalIdentifier { set; }
        string LabelInformationReference { set; }
        /// <summary>
        /// The add view covers the same section as GroupAuthenticationCaption; because the names
        /// differ, the two interfaces share no member for it.
        /// </summary>
        string AuthenticationGroupCaption { set; }
        string CardOptionsGroupCaption { set; }
        string LabelMasterException { set; }
        string LabelValidFrom { set; }
        string LabelValidTo { set; }
        string ValidTimeNullText { set; }
        string CardGroupCaption { set; }
        string LabelCardDecValue { set; }
        string LabelCardHexValue { set; }
        string LabelCardType { set; }
        string PinGroupCaption { set; }
        /// <summary>
        /// The PIN and retype labels stay here even though the details view declares no Pin
        /// getters.
        /// </summary>
        string PinLabel { set; }
        string RetypePinLabel { set; }
        string NoneTextCaption { set; }
        string LabelGroupPrimaryFingerprintText { set; }
        string LabelGroupSecondaryFingerprintText { set; }
        string LabelChooseFinger { set; }
        string LabelLeftPalmText { set; }
        string LabelRightPalmText { set; }
        string LabelFingerprintReadProperly { set; }
        string LabelFingerprintNotReadYet { set; }
        string LabelGroupMobileFactorCaption { set; }
        string GroupCredentialOptionsCaption { set; }
        string LabelMobileFactorValue { set; }
        string LabelMobileFactorType { set; }
        string LabelMobileFactorSecurityKey { set; }
        string LabelMobileFactorOwner { set; }
        string LabelMobileFactorMemo { set; }
        string LabelGroupMobileFactorPropertiesCaption { set; }
        string LabelGroupMobileFactorPinCaption { set; }
        string LabelGroupBarCodeFactorCaption { set; }
        string LabelBarCodeFactorTypeCaption { set; }
        string LabelBarCodeFactorValueCaption { set; }
        /// <summary>
        /// Only a value label and a hex label are declared for the bar code here; the add view also
        /// has a decimal one.
        /// </summary>
        string LabelBarCodeFactorHexValueCaption { set; }
        string LabelCredentialStatusCaption { set; }

        #endregion
    }
}
