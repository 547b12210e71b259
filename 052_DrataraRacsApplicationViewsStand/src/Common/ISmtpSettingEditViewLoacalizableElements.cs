/*
 * Write-only captions for the SMTP edit view, using the same sixteen setters as the add view:
 * field labels, test mail dialog captions and buttons, the test mail subject and body, and the
 * failure dialog texts.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ISmtpSettingEditViewLoacalizableElements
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
