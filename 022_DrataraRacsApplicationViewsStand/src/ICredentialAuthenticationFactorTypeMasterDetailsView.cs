/*
 * Master-details screen for factor types that only replaces the events handler with a typed one.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeMasterDetailsView :
		IMasterDetailsView,
		ICredentialAuthenticationFactorTypeMasterDetailsViewLocalizableElements {

		new ICredentialAuthenticationFactorTypeMasterDetailsViewEvents EventsHandler { get; set; }
	}
}
