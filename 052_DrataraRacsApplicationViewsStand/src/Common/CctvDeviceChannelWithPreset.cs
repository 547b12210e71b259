namespace Dratara.Racs.Application.Views.StandardView.Common
{
    /// <summary>
    /// A camera channel with the preset the preview turns it to.
    /// </summary>
    public class CctvDeviceChannelWithPreset
    {
    }
}
