/*
 * Details pane for a credential authentication factor type, filled from one entity through
 * FillControls and wired to a typed events handler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeDetailsView :
		IDetailsView,
		ICredentialAuthenticationFactorTypeDetailsViewLocalizableElements {

		new ICredentialAuthenticationFactorTypeDetailsViewEvents EventsHandler { get; set; }
		void FillControls(CredentialAuthenticationFactorType credentialAuthenticationFactorType);
	}
}
