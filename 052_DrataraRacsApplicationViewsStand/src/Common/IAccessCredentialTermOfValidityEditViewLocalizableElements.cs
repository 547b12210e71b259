/*
 * Set-only captions for the term of validity dialog: the group title, the labels for activation
 * and expiry time, and their null text.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialTermOfValidityEditViewLocalizableElements
	{
		string GroupGeneralCaption { set; }
		string LabelActivationTimeNullText { set; }
		string LabelExpiryTimeNullText { set; }
		string LabelActivationTime { set; }
		string LabelExpiryTime { set; }
	}
}
