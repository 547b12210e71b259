/*
 * Describes the view shown on an optimistic concurrency conflict for a credential authentication
 * factor. The caller passes three versions of the same factor, named orginal, current and stored,
 * together with the factor types and disable choices needed to display their fields side by side.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICredentialAuthenticationFactorOptimisticConcurrencyView : IOptimisticConcurrencyView, ICredentialAuthenticationFactorOptimisticConcurrencyViewLocalizableElements
	{
		ICredentialAuthenticationFactorOptimisticConcurrencyViewEvents EventsHandler { get; set; }
		void FillControls(CredentialAuthenticationFactor orginal, CredentialAuthenticationFactor current, CredentialAuthenticationFactor stored);
		void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
		void FillFactorDisable(IList<ListItem> credentialAuthenticationFactorDisableItems);
	}
    public interface ICredentialAuthenticationFactorOptimisticConcurrencyViewEvents : IOptimisticConcurrencyViewEvents
    {
        void OnTestCommand();
    }
	public interface ICredentialAuthenticationFactorOptimisticConcurrencyViewLocalizableElements
	{
		/// <summary>
		/// Captions for the comparison grid columns; these can be read as well as written.
		/// </summary>
		string GridColumnStatusCaption { get; set; }
		string GridColumnFormatClassCaption { get; set; }
		string GridColumnFormatTypeCaption { get; set; }
		string GridColumnValueCaption { get; set; }

	}

}
