/*
 * Texts for the person details screen: field labels, last-activity labels, tab titles, the general
 * group header, and texts for a missing image and for objects not accessible from the
 * organization. All are write-only except NoneText, which also has a getter, so its assigned value
 * can be read back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonDetailsViewLocalizableElements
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

        string LabelCredit { set; }

        string LabelManager { set; }

        /// <summary>
        /// Appears here but not among the add view's labels, and the add view exposes no
        /// default-credential value.
        /// </summary>
        string LabelDefaultCredential { set; }

        string LabelFastGet { set; }

        string LabelFobsLimit { set; }

        /// <summary>
        /// Labels for the last-activity tab, whose visibility the details view switches with
        /// SetLastActivityVisibility.
        /// </summary>
        string LabelLastActivityLoggedOn { set; }

        string LabelLastActivityAccessPoint { set; }

        string LabelDepartment { set; }

        string LabelPosition { set; }

        string LabelZsrkCourtCode { set; }

        string TabRemoteManagement { set; }

        string TabContactInformation { set; }

        string TabAdditionalInformation { set; }

        string TabDescription { set; }

        string TabDataProtection { set; }

        string TabCustomFields { set; }

        string TabLastActivity { set; }

        string TabKeyDepositorIntegration { set; }

        string TabZsrkIntergration { set; }

        string TabPosIntegration { set; }

        string GroupGeneralText { set; }

        string ObjectNotAccessibleFromOrganizationText { set; }

        string NoneImageText { set; }

        string NoneText { get; set; }
    }
}
