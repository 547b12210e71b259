/*
 * Lists the write-only captions for the edit view. It shares most of its names with the add view's
 * set, but it uses AdditionalInfoTabCaption and AuthenticationGroupCaption, has no group-combo
 * column, Clear or Manage captions, and ends with the mobile-factor texts.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ILiteAccessUserPersonEditViewLocalizableElements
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
        string LabelDescription { set; }
        string LabelManager { set; }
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
        string AuthenticationGroupCaption { set; }
        string CardOptionsGroupCaption { set; }
        /// <summary>
        /// Label for the flag that the edit view reads back as MasterExemption.
        /// </summary>
        string LabelMasterException { set; }
        string LabelValidFrom { set; }
        string LabelValidTo { set; }
        string ValidTimeNullText { set; }
        string CardGroupCaption { set; }
        string LabelCardDecValue { set; }
        string LabelCardHexValue { set; }
        string LabelCardType { set; }
        /// <summary>
        /// Captions for the two ways of filling the card value, which map to
        /// OnReadFromCardBoxCommand and OnReadFromReaderCommand.
        /// </summary>
        string ReadFromCardBoxBtnCaption { set; }
        string ReadFromReaderBtnCaption { set; }
        string PinGroupCaption { set; }
        string PinLabel { set; }
        string RetypePinLabel { set; }
        string CheckAllBtnText { set; }
        string UncheckAllBtnText { set; }
        string GroupAuthorizationsCaption { set; }
        string AuthorizationNameColumnCaption { set; }
        string NoneTextCaption { set; }
        /// <summary>
        /// Caption of the chooser over CardBox factors; the two grid-column captions after it label
        /// that chooser's columns.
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
        /// One of the two fingerprint status texts, alongside the next line;
        /// LocalizeFingerPrintStatusLabel handles that label.
        /// </summary>
        string LabelFingerprintReadProperly { set; }
        string LabelFingerprintNotReadYet { set; }
        /// <summary>
        /// Caption for the column that marks rights inherited from the group, matching
        /// FillInheritedRights.
        /// </summary>
        string GridColumnInheritedCaption { set; }
        string LabelGroupMobileFactorCaption { set; }
        string GroupCredentialOptionsCaption { set; }
        string LabelMobileFactorValue { set; }
        string LabelMobileFactorType { set; }
        string LabelMobileFactorSecurityKey { set; }
        string LabelMobileFactorRetypeSecurityKey { set; }
        string LabelMobileFactorOwner { set; }
        string LabelMobileFactorMemo { set; }
        /// <summary>
        /// Caption for the generate buttons that raise the random value, PIN code and PIN commands.
        /// </summary>
        string BtnGenerateCaption { set; }
        string LabelGroupMobileFactorPropertiesCaption { set; }
        string LabelGroupMobileFactorPinCaption { set; }

        #endregion
    }
}
