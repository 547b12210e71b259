/*
 * Captions for the device list. The five grid column captions can be read and written, while the
 * initialize button text is write-only, so code can query the current column headers but not the
 * button label.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICctvDeviceListViewLocalizableElements
	{
		[LocalizableText("GridColumnProviderCaption")]
		string GridColumnProviderCaption { get; set; }

		[LocalizableText("GridColumnAddressCaption")]
		string GridColumnAddressCaption { get; set; }

		[LocalizableText("GridColumnPortCaption")]
		string GridColumnPortCaption { get; set; }

		[LocalizableText("GridColumnUserCaption")]
		string GridColumnUserCaption { get; set; }

		[LocalizableText("GridColumnPasswordCaption")]
		string GridColumnPasswordCaption { get; set; }

		[LocalizableText("ButtonInitializeText")]
		string ButtonInitializeText { set; }
	}
}
