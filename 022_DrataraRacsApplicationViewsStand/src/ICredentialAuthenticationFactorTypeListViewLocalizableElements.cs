/*
 * Readable and writable captions for the code, factor format and classes columns of the factor
 * type list.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICredentialAuthenticationFactorTypeListViewLocalizableElements
	{
		[LocalizableText("GridColumnCodeCaption")]
		string GridColumnCodeCaption { get; set; }

		[LocalizableText("GridColumnFactorFormatCaption")]
		string GridColumnFactorFormatCaption { get; set; }

		[LocalizableText("GridColumnClassesCaption")]
		string GridColumnClassesCaption { get; set; }
	}
}
