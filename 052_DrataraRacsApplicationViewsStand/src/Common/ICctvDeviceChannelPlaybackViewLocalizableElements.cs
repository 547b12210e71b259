/*
 * Set-only texts for the playback dialog's close, save and download buttons and its start and end
 * time labels.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPlaybackViewLocalizableElements
    {
        string ButtonCloseText { set; }

        string ButtonSaveText { set; }

        string ButtonDownloadText { set; }

        string LabelStartDateTime { set; }

        string LabelEndDateTime { set; }
    }
}
