/*
 * Add form for a credential authentication factor type. The presenter seeds defaults, loads factor
 * formats, and loads or clears the classes a format supports. SelectedClasses returns the ticked
 * classes, and the unselect, disable and enable calls let the presenter lock or reset the class
 * list.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeAddView :
		IAddView,
		ICredentialAuthenticationFactorTypeAddViewLocalizableElements {

		new ICredentialAuthenticationFactorTypeAddViewEvents EventsHandler { get; set; }
		void SetDefaultValues(CredentialAuthenticationFactorType credentialAuthenticationFactorType);
		void FillFactorFormats(IList<CredentialAuthenticationFactorFormat> factorFormats);
		void FillFormatSupportedClasses(IList<CredentialAuthenticationFactorClass> classes);
		void ClearFormatSupportedClasses();

		string TypeName { get; }
		int FormatCode { get; }
		string Description { get; }
		IList<CredentialAuthenticationFactorClass> SelectedClasses { get; }

		void UnselectAllClasses();
		void DisableClassessSelection();
		void EnableClassessSelection();
	}
}
