/*
 * Callbacks the location dialog raises when a CCTV preview or CCTV playback is asked for.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IAccessUsersLocationViewEvents : IDialogEvents
    {
        void OnShowCctvPreview();
        void OnShowCctvPlayback();
    }
}
