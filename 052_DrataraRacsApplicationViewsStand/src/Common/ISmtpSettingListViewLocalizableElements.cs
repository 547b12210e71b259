/*
 * Extends the shared list captions with grid column headers for address, user name, password, port
 * and SSL flag, each readable and writable.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingListViewLocalizableElements : IListViewLocalizableElements
	{
		string GridColumnAdressCaption { get; set; }

		string GridColumnUserNameCaption { get; set; }

		string GridColumnPasswordCaption { get; set; }

		string GridColumnPortCaption { get; set; }

		string GridColumnSslActivatedCaption { get; set; }
	}
}
