/*
 * Set-only label and group captions through which localized texts are pushed into the preset tour
 * edit view.
 */
namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPresetTourEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelCctvDeviceChannelPresetTourName { set; }
        string GroupGeneralText { set; }
    }
}
