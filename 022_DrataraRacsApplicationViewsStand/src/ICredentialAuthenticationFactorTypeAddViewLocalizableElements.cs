/*
 * Write-only captions for the factor type add form. They cover labels for name, type code,
 * classes, description and the without-class option, two group headers, and the factor format
 * combo box's empty text and column captions.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICredentialAuthenticationFactorTypeAddViewLocalizableElements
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

		[LocalizableText("ComboBoxFactorFormatEmptyText")]
		string ComboBoxFactorFormatEmptyText { set; }

		/// <summary>
		/// The format combo box shows a name column and a description column.
		/// </summary>
		[LocalizableText("ComboBoxFactorFormatColumnNameCaption")]
		string ComboBoxFactorFormatColumnNameCaption { set; }

		[LocalizableText("ComboBoxFactorFormatColumnDescriptionCaption")]
		string ComboBoxFactorFormatColumnDescriptionCaption { set; }
	}
}
