/*
 * Declares the dialog that lists users allowed at a door. Compared with the allowed-credentials
 * dialog, it also receives the system object types used to describe where a user's right is
 * inherited from. The report parameters are the same.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorAllowedUsersView : IAssignView, IDialog, ICommandSource, IDialogLocalizableElements, IAssignViewLocalizableElements, IAccessDoorAllowedUsersViewLocalizableElements
	{
		new IAccessDoorAllowedUsersViewEvents EventsHandler { get; set; }

		void FillControls(IList<AccessRightsUserViewData> persons);
		/// <summary>
		/// Fills the repository of system object types, which backs the inherited-from type column
		/// named in the localizable elements.
		/// </summary>
		void FillInheritanceTypesRepository(IList<SystemObject> objectTypes);
		/// <summary>
		/// All report text is passed as strings, so any formatting happens before the call.
		/// </summary>
		void ShowReport(string header, string footer, string reportCreatedBy, string reportDate);
	}
}
