/*
 * Set-only texts for the SMS dialog: the gate label, the gate null value text and the phone number
 * label.
 */
namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISmsMessageSenderViewLocalizableElements
    {
        string LabelSmsGate { set; }

        string SmsGateNullValueText { set; }

        string LabelPhoneNumber { set; }
    }
}
