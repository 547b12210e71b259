/*
 * Factor type list view. FillControls loads the types, and IsSelectionContainsRemovableRow reports
 * whether the current selection contains a removable row.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeListView :
		IListView,
		ICredentialAuthenticationFactorTypeListViewLocalizableElements {

		new ICredentialAuthenticationFactorTypeListViewEvents EventsHandler { get; set; }

		bool IsSelectionContainsRemovableRow { get; }

		void FillControls(IList<CredentialAuthenticationFactorType> credentialAuthenticationFactorTypes);
	}
}
