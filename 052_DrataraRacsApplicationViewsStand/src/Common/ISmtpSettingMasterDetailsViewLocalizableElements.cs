/*
 * Caption setters for the SMTP master-details group headers and details tab.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingMasterDetailsViewLocalizableElements
	{
		string ListGroupHeaderText { set; }

		string DetailsGroupHeaderText { set; }

		string TabDetailsText { set; }
	}
}
