/*
 * Declares the dialog for assigning port profiles to a credential. The presenter passes in the
 * candidate profiles and can ask the view to set up its grid columns.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialPortProfileAssignView : IAssignView, IDialog, ICommandSource, IDialogLocalizableElements, IAssignViewLocalizableElements, IAccessCredentialPortProfileAssignViewLocalizableElements
	{
		new IAccessCredentialPortProfileAssignViewEvents EventsHandler { get; set; }

		void FillControls(PortProfile[] portProfiles);
		/// <summary>
		/// Sets up the grid columns separately from FillControls, so a caller can prepare the
		/// columns before any rows are supplied.
		/// </summary>
		void InitColumns();
	}
}
