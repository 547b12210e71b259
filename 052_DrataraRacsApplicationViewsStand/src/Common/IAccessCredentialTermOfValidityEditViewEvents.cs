/*
 * Adds one callback, OnSetTimeControlsState, to the base edit-view events for the term of validity
 * dialog.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
	public interface IAccessCredentialTermOfValidityEditViewEvents : IEditViewEvents
	{
		void OnSetTimeControlsState();
	}
}
