/*
 * Declares the dialog that lists credentials allowed at a door. The presenter fills it with user
 * view data and can ask it to show a report built from supplied header, footer, author and date
 * strings.
 */
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessDoorAllowedCredentialsView : IAssignView, IDialog, ICommandSource, IDialogLocalizableElements, IAssignViewLocalizableElements, IAccessDoorAllowedCredentialsViewLocalizableElements
	{
		new IAccessDoorAllowedCredentialsViewEvents EventsHandler { get; set; }

		void FillControls(IList<AccessRightsUserViewData> persons);
		/// <summary>
		/// All report text comes in as strings, so any formatting of the date happens before this
		/// call.
		/// </summary>
		void ShowReport(string header, string footer, string reportCreatedBy, string reportDateText);
	}
}
