/*
 * Write-only captions for the SMTP details view's general group and its name, address, user,
 * password, port and SSL labels.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingDetailsViewLocalizableElements
	{
		string LabelGroupGeneral { set; }

		string LabelName { set; }

		string LabelAddress { set; }

		string LabelUserName { set; }

		string LabelPassword { set; }

		string LabelPort { set; }

		string LabelSslActive { set; }
	}
}
