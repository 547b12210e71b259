/*
 * Declares what a screen for editing a CCTV channel preset must provide. FillControls loads a
 * CctvDeviceChannelPreset into the controls, and the caller reads the edited preset name and
 * description back through read-only properties. Labels are set through write-only localizable
 * members.
 */
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelPresetEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelCctvDeviceChannelPresetName { set; }
        string GroupGeneralText { set; }
    }

    public interface ICctvDeviceChannelPresetEditView : IEditView, ICctvDeviceChannelPresetEditViewLocalizableElements
    {
        ICctvDeviceChannelPresetEditViewEvents EventsHandler { get; set; }
        void FillControls(CctvDeviceChannelPreset cctvDeviceChannelPreset);

        string ChannelPresetName { get; }
        string Description { get; }
    }
}
