/*
 * Grid captions for the factor type conflict view, using the same three keys as the factor type
 * list columns.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICredentialAuthenticationFactorTypeOptimisticConcurrencyViewLocalizableElements
	{
		[LocalizableText("GridColumnCodeCaption")]
		string GridColumnCodeCaption { get; set; }

		[LocalizableText("GridColumnFactorFormatCaption")]
		string GridColumnFactorFormatCaption { get; set; }

		[LocalizableText("GridColumnClassesCaption")]
		string GridColumnClassesCaption { get; set; }
	}
}
