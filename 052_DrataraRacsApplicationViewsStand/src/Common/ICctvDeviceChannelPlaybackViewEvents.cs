/*
 * Playback dialog events: a change of video link and the close, save and download commands.
 */
using Dratara.Application.Views.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPlaybackViewEvents : IDialogEvents
    {
        void OnVideoLinkChanged();

        void OnCloseCommand();

        void OnSaveCommand();

        void OnDownloadCommand();
    }
}
