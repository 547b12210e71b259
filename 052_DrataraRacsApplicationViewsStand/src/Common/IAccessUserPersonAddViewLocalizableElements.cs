/*
 * Write-only texts for the add-person screen. They cover field labels, tab titles and the general
 * group header, plus null texts for the group, operator, manager, fobs, department and position
 * combo boxes. They also include the group combo column caption and texts for the image, custom
 * fields, and clear and manage buttons. Every member has only a setter, so the presenter can
 * assign text through this interface but cannot read it back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAddViewLocalizableElements
    {
        string LabelName { set; }

        string LabelFirstName { set; }

        string LabelLastName { set; }

        string LabelEmail { set; }

        string LabelPhone { set; }

        string LabelCity { set; }

        string LabelPostalCode { set; }

        string LabelAddress { set; }

        string LabelExternalIdentifier { set; }

        string LabelInformationReference { set; }
        
        string LabelDataProcessingPermission { set; }

        string LabelDataAccessibleFor { set; }

        string LabelGroup { set; }

        string LabelOperator { set; }

        string LabelManager { set; }

        string LabelCredit { set; }

        string LabelFastGet { set; }

        string LabelFobsLimit { set; }

        string LabelDepartment { set; }

        string LabelPosition { set; }

        string LabelZsrkCourtCode { set; }

        string TabContactInformationText { set; }

        string TabAdditionalInformationText { set; }

        string TabRemoteManagement { set; }

        string TabDescriptionText { set; }

        string TabDataProtectionText { set; }

        string TabCustomFieldsText { set; }

        /// <summary>
        /// The key-depositor, Zsrk and POS integration tab titles pair with the add view's three
        /// Set...Visibility methods, which show or hide those tabs.
        /// </summary>
        string TabKeyDepositorIntegration { set; }

        string TabZsrkIntergration { set; }

        string TabPosIntegration { set; }

        string GroupGeneralText { set; }

        string ComboBoxGroupNullText { set; }

        string ComboBoxGroupColumnNameCaption { set; }

        string ComboBoxOperatorNullText { set; }

        string ComboBoxManagerNullText { set; }

        string ComboBoxFobsNullText { set; }

        string ComboBoxDepartmentNullText { set; }

        string ComboBoxPositionNullText { set; }

        string NoneImageText { set; }

        string CustomFieldsNotDefinedText { set; }

        string ClearButtonText { set; }

        string ManageButtonText { set; }
    }
}
