/*
 * Set-only captions for the buttons that pick the main stream or the extra stream.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPreviewViewLocalizableElements
    {
        string ButtonMainStreamCaption { set; }

        string ButtonExtraStreamCaption { set; }
    }
}
