/*
 * Header and tab captions for the device master-details screen: the list and details group headers
 * and three tab titles, including the organizations tab that the view can toggle.
 */
namespace Dratara.Racs.Application.Views.StandardView {
	[Localizable]
	public interface ICctvDeviceMasterDetailsViewLocalizableElements
	{
		[LocalizableText("ListGroupHeaderText")]
		string ListGroupHeaderText { set; }

		[LocalizableText("DetailsGroupHeaderText")]
		string DetailsGroupHeaderText { set; }

		[LocalizableText("TabDetailsText")]
		string TabDetailsText { set; }

		[LocalizableText("TabDeviceChannelsText")]
		string TabDeviceChannelsText { set; }

		[LocalizableText("TabOrganizationsText")]
		string TabOrganizationsText { set; }
	}
}
