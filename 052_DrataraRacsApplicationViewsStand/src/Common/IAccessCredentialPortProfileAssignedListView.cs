/*
 * Declares the list of port profiles assigned to a credential. The presenter fills in the rows and
 * a list of system object types. It can also query whether the selected row is inherited.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialPortProfileAssignedListView : IAssignedListView, IView, ICommandSource, IAssignedListViewLocalizableElements, IAccessCredentialPortProfileAssignedListViewLocalizableElements
	{
		new IAccessCredentialPortProfileAssignedListViewEvents EventsHandler { get; set; }

		void FillControls(PortProfile[] portProfiles);
		/// <summary>
		/// Read-only flag for the current selection. The presenter cannot change it here; it
		/// reflects whichever row is selected in the view.
		/// </summary>
		bool IsSelectedRowInherited { get; }
		/// <summary>
		/// Supplies the system object types, presumably for the inherited-from object type column
		/// declared in the localizable elements.
		/// </summary>
		void FillTypes(IList<SystemObject> objectTypes);
	}
}
