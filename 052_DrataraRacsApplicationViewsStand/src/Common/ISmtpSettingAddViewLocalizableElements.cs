/*
 * Write-only captions for the SMTP add view: the general group and field labels, plus the test
 * mail dialog's caption, sender and recipient field labels, buttons, mail subject and body, and
 * failure message texts.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ISmtpSettingAddViewLocalizableElements
	{
		string LabelGroupGeneral { set; }

		string LabelName { set; }

		string LabelAddress { set; }

		string LabelUserName { set; }

		string LabelPassword { set; }

		string LabelPort { set; }

		string LabelSslActive { set; }

        string LabelFromTestInputField { set; }

        string LabelSendAddressTestInputField { set; }

        string SendButtonCaption { set; }

        string CancelButtonCaption { set; }

        string TestFormCaption { set; }

        string TestMailBody { set; }

        string TestMailSubject { set; }

        string TestFailureMsg { set; }

        string TestFailureDialogCaption { set; }
	}
}
