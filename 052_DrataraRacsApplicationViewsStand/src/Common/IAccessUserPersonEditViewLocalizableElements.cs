/*
 * Lists the texts a caller writes into the person edit view's labels, tabs, combo-box placeholders
 * and buttons. Every member has only a setter, so the view can never be asked to give these texts
 * back.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonEditViewLocalizableElements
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
		string LabelDefaultCredential { set; }
		string LabelManager { set; }
		string LabelCredit { set; }
		string LabelFastGet { set; }
		string LabelFobsLimit { set; }
		string LabelDepartment { set; }
		string LabelPosition { set; }
		string LabelZsrkCourtCode { set; }

		/// <summary>
		/// These are the tab captions. The key depositor, ZSRK and POS tabs pair with the
		/// visibility setters on IAccessUserPersonEditView.
		/// </summary>
		string TabContactInformation { set; }
		string TabAdditionalInformation { set; }
		string TabRemoteManagement { set; }
		string TabDescription { set; }
		string TabDataProtection { set; }
		string TabKeyDepositorIntegration { set; }
		string TabZsrkIntergration { set; }
		string TabCustomFields { set; }
		string TabPosIntegration { set; }

		string GroupGeneralText { set; }

		/// <summary>
		/// The NullText members hold the placeholder each combo box shows while no item is chosen.
		/// </summary>
		string ComboBoxGroupNullText { set; }
		string ComboBoxGroupColumnNameCaption { set; }
		string ComboBoxDepartmentNullText { set; }
		string ComboBoxPositionNullText { set; }
		string ComboBoxManagerNullText { set; }
		string ComboBoxOperatorNullText { set; }
		string ComboBoxDefaultCredentialNullText { set; }
		string ComboBoxFobsNullText { set; }

		string NoneImageText { set; }
		string CustomFieldsNotDefinedText { set; }

		/// <summary>
		/// These are captions for the shared clear and manage buttons.
		/// </summary>
		string ClearButtonText { set; }
		string ManageButtonText { set; }
	}
}
