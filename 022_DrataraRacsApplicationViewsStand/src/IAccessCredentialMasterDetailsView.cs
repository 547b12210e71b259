/*
 * Master-details contract for credentials, adding only a typed events handler to
 * IMasterDetailsView.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialMasterDetailsView : IMasterDetailsView, IAccessCredentialMasterDetailsViewLocalizableElements
    {
        IAccessCredentialMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
