/*
 * Write-only captions for the remote authorization details form: labels for the controller, access
 * point, user, status, request and response times, responder and comment, plus two group headers.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IRemoteAuthorizationDetailsViewLocalizableElements
	{
		string LabelAccessController { set; }
		string LabelAccessPoint { set; }
		string LabelAccessUser { set; }
		string LabelStatus { set; }
		string LabelRequestedAt { set; }
		string LabelRespondedAt { set; }
		string LabelRespondedBy { set; }
		string LabelComment { set; }

		string GroupGeneralText { set; }
		string GroupUserText { set; }
	}
}
