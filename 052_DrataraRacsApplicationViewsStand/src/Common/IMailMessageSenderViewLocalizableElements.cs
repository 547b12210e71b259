/*
 * Write-only captions for the mail sender's two labels and the text shown when no SMTP account is
 * chosen.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IMailMessageSenderViewLocalizableElements
    {
        string LabelSmtpAccount { set; }
        string LabelAddress { set; }
        string SmtpAccountNullValueText { set; }
    }
}
