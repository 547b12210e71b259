/*
 * Write-only captions for the initialization dialog: two group headers, four device detail labels,
 * and the start and close buttons. Each is keyed by a LocalizableText name equal to the property
 * name.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICctvDeviceInitializationViewLocalizableElements
	{
		[LocalizableText("GroupDeviceDetailsText")]
		string GroupDeviceDetailsText { set; }

		[LocalizableText("GroupInitializationStatusText")]
		string GroupInitializationStatusText { set; }

		[LocalizableText("LabelDeviceName")]
		string LabelDeviceName { set; }

		[LocalizableText("LabelDeviceProvider")]
		string LabelDeviceProvider { set; }

		[LocalizableText("LabelDeviceAddress")]
		string LabelDeviceAddress { set; }

		[LocalizableText("LabelDevicePort")]
		string LabelDevicePort { set; }

		[LocalizableText("ButtonStartText")]
		string ButtonStartText { set; }

		[LocalizableText("ButtonCloseText")]
		string ButtonCloseText { set; }
	}
}
