/*
 * Edit form callbacks for a test command and a request to update the time control states.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
	    void OnSetTimeControlsState();
	}
}
