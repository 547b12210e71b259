/*
 * Readable and writable grid column captions for the SMTP concurrency view: server address, user
 * name, password and SSL flag.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingOptimisticConcurrencyViewLocalizableElements
	{
		string GridColumnServerAddressCaption { get; set; }

		string GridColumnUserNameCaption { get; set; }

		string GridColumnPasswordCaption { get; set; }

		string GridColumnSslActivatedCaption { get; set; }
	}
}
