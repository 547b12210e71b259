/*
 * Readable and writable strings through which the machine authorization list view gets translated
 * text for its access point selection label, six grid column captions and an unknown-object text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IMachineAuthorizationListViewLocalizableElements
	{
		string LabelSelectAccessPoints { get; set; }
		string GridColumnAccessControllerCaption { get; set; }
		string GridColumnAccessPointCaption { get; set; }
		string GridColumnAccessUserCaption { get; set; }
		string GridColumnLoggedAtCaption { get; set; }
		string GridColumnStatusCaption { get; set; }
		string GridColumnRespondedAtCaption { get; set; }

		string TextUnknownObject { get; set; }
	}
}
