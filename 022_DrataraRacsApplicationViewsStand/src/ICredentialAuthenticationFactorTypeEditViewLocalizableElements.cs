/*
 * Write-only captions for the factor type edit form. The keys match the add form's one for one:
 * five labels, two group headers and three factor format combo box texts.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICredentialAuthenticationFactorTypeEditViewLocalizableElements
	{
		[LocalizableText("LabelName")]
		string LabelName { set; }

		[LocalizableText("LabelTypeCode")]
		string LabelTypeCode { set; }

		[LocalizableText("LabelClasses")]
		string LabelClasses { set; }

		[LocalizableText("LabelDescription")]
		string LabelDescription { set; }

		[LocalizableText("LabelWithoutClass")]
		string LabelWithoutClass { set; }

		[LocalizableText("GroupGeneralText")]
		string GroupGeneralText { set; }

		[LocalizableText("GroupFactorSettingsText")]
		string GroupFactorSettingsText { set; }

		/// <summary>
		/// Empty text for the format combo box, followed by its name and description column
		/// captions.
		/// </summary>
		[LocalizableText("ComboBoxFactorFormatEmptyText")]
		string ComboBoxFactorFormatEmptyText { set; }

		[LocalizableText("ComboBoxFactorFormatColumnNameCaption")]
		string ComboBoxFactorFormatColumnNameCaption { set; }

		[LocalizableText("ComboBoxFactorFormatColumnDescriptionCaption")]
		string ComboBoxFactorFormatColumnDescriptionCaption { set; }
	}
}
