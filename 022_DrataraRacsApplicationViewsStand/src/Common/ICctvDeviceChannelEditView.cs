/*
 * Declares what a screen for editing a CCTV device channel must provide. FillControls loads a
 * CctvDeviceChannel into the controls. The caller reads the edited name, description and PTZ
 * support back through read-only properties, and the labels are set through write-only localizable
 * members.
 */
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICctvDeviceChannelEditViewLocalizableElements
    {
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelCctvDeviceChannelName { set; }
        string LabelPtzSupport { set; }
        string GroupGeneralText { set; }
        
    }

    public interface ICctvDeviceChannelEditView : IEditView, ICctvDeviceChannelEditViewLocalizableElements
    {
        ICctvDeviceChannelEditViewEvents EventsHandler { get; set; }
        void FillControls(CctvDeviceChannel cctvDeviceChannel);

        string ChannelName { get; }
        string Description { get; }
        bool PtzSupport { get; }
    }
}
