/*
 * List callbacks for a test command and a request to show the access preview.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
	public interface IAccessCredentialListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnShowAccessPreviewCommand();
    }
}
