/*
 * Edit form for a factor type. FillControls loads the entity, FillFormatTypeClasses and
 * FillFormatSupportedClasses take class lists, and FillFactorFormats fills the format choices. The
 * getters return the edited name, format code, description and ticked classes, and the unselect,
 * disable and enable calls control the class list.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView {
	public interface ICredentialAuthenticationFactorTypeEditView :
		IEditView,
		ICredentialAuthenticationFactorTypeEditViewLocalizableElements {

		new ICredentialAuthenticationFactorTypeEditViewEvents EventsHandler { get; set; }
		void FillControls(CredentialAuthenticationFactorType credentialAuthenticationFactorType);
		/// <summary>
		/// Unlike the other fill methods, this one takes a concrete List rather than an IList.
		/// </summary>
		void FillFormatTypeClasses(List<CredentialAuthenticationFactorClass> classes);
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
