/*
 * Adds only a test command callback to the generic details events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
	}
}
