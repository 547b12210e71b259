/*
 * Declares the dialog for picking an access user group. FillControls loads the groups, and
 * ClearGridColumns and InitGridColumns let a caller rebuild the grid's columns.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonSelectGroupView : IAssignView, IAccessUserPersonSelectGroupViewLocalizableElements
	{
		IAccessUserPersonSelectGroupViewEvents EventsHandler { get; set; }

		void FillControls(IList<AccessUserGroup> accessUserGroups);
		void ClearGridColumns();
		void InitGridColumns();
	}
}
