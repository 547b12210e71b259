/*
 * Describes a details screen for one credential authentication factor. The caller fills it with
 * the factor, the disable choices and the list of factor types, and picks which value editor to
 * show for a given type. Unlike the edit view, it exposes no getters for entered data, and its
 * localizable interface carries only setters.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface ICredentialAuthenticationFactorDetailsView : IDetailsView, ICredentialAuthenticationFactorDetailsViewLocalizableElements
	{
		ICredentialAuthenticationFactorDetailsViewEvents EventsHandler { get; set; }
		void FillControls(CredentialAuthenticationFactor credentialAuthenticationFactor, IList<ListItem> authenticationFactorsDisableItems);
		//---
		void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
		/// <summary>
		/// Takes a whole CredentialAuthenticationFactorType rather than an id, so the caller must
		/// already hold the type object, for example one from the list passed to FillFactorTypes.
		/// </summary>
		void SetFactorTypeEditControl(CredentialAuthenticationFactorType factorFormatType);
	}
    public interface ICredentialAuthenticationFactorDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

	public interface ICredentialAuthenticationFactorDetailsViewLocalizableElements
	{
		string LabelStatus { set; }
		string LabelFormatType { set; }
		string LabelValue { set; }
		string LabelRetypeValue { set; }
		string LabelHexValue{ set; }
		string LabelName { set; }

		string GroupHeaderGeneralCaption { set; }
		string GroupHeaderFactorTypeCaption { set; }
		string GroupHeaderFactorValueCaption { set; }

		string InvalidFactorValueMessage { set; }
		string ButtonReadFromReaderText { set; }
		string ButtonReadFromFingerprintReader { set; }

		string GroupFingerprintIndexText { set; }
		string LabelFingerprintReadProperly { set; }
		string LabelFingerprintNorReadYet { set; }
		string LabelLeftPalm { set; }
		string LabelRightPalm { set; }


	}
}
