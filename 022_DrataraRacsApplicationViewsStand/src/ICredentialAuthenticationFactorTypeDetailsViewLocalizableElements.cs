/*
 * Write-only captions for the factor type details pane. It uses the same label and group keys as
 * the add form, without the format combo box texts.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICredentialAuthenticationFactorTypeDetailsViewLocalizableElements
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

		// group captions
		[LocalizableText("GroupGeneralText")]
		string GroupGeneralText { set; }

		[LocalizableText("GroupFactorSettingsText")]
		string GroupFactorSettingsText { set; }
	}
}
