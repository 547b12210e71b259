/*
 * A single set-only label text for the layout name field.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelsMonitorLayoutAddViewLocalizableElements
    {
        string LabelName { set; }
    }
}
