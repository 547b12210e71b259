/*
 * Adds callbacks to IAssignViewEvents for layout changes and for the restore-defaults and
 * save-layout buttons.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessUserPersonSelectViewEvents : IAssignViewEvents
	{
		void OnListLayoutChanged();
		void OnRestoreDefaultsColumnsCommand();
		void OnSaveLayoutColumnsCommand();
	}
}
