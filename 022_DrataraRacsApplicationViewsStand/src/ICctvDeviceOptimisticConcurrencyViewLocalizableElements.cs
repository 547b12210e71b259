/*
 * Readable and writable grid column captions for the device conflict view. They reuse the same
 * five keys as the device list columns.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICctvDeviceOptimisticConcurrencyViewLocalizableElements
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
	}
}
