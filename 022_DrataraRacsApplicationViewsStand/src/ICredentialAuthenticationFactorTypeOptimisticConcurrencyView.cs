/*
 * Conflict view for factor types. FillControls takes, in that order, the version first loaded, the
 * user's edit and the version stored now, so the view can lay out all three.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeOptimisticConcurrencyView :
		IOptimisticConcurrencyView,
		ICredentialAuthenticationFactorTypeOptimisticConcurrencyViewLocalizableElements {

		new ICredentialAuthenticationFactorTypeOptimisticConcurrencyViewEvents EventsHandler { get; set; }

		void FillControls(CredentialAuthenticationFactorType orginal, CredentialAuthenticationFactorType current, CredentialAuthenticationFactorType stored);
	}
}
