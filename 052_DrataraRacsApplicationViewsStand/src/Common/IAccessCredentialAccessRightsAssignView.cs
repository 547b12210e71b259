/*
 * Declares the assign view for picking access rights to attach to a credential. FillControls takes
 * the rights and FillTypes takes the ListItem values for the type column. InitColumns sets up the
 * grid columns, and the type column's caption comes from the localizable interface.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialAccessRightsAssignView : IAssignView, IAccessCredentialAccessRightsAssignViewLocalizableElements
	{
		IAccessCredentialAccessRightsAssignViewEvents EventsHandler { get; set; }

		void FillControls(AccessRights[] accessRightses);
		void FillTypes(IList<ListItem> types);
		/// <summary>
		/// Declared separately from the fill methods, so the columns are prepared by their own
		/// call.
		/// </summary>
		void InitColumns();
	}

	public interface IAccessCredentialAccessRightsAssignViewEvents
		: IAssignViewEvents
	{
		void OnTestCommand();
	}

	public interface IAccessCredentialAccessRightsAssignViewLocalizableElements
	{
		string GridColumnTypeCaption { get; set; }
	}
}
