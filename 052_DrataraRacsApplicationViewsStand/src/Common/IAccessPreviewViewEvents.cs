/*
 * Commands the preview view raises: a test command, an object-type change, and loading the
 * preview.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessPreviewViewEvents : IViewEvents
    {
        void OnTestCommand();

        void OnObjectTypeChanged();

        void OnLoadPreviewCommand();
    }
}
