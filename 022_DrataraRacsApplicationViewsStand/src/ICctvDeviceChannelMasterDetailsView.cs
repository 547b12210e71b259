/*
 * Declares the master-details shell for a CCTV device channel. It has write-only captions for the
 * list and details groups and for the details, presets and preset-tours tabs. Beyond the base
 * shell it adds only the test command.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;

    public interface ICctvDeviceChannelMasterDetailsViewLocalizableElements {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabChannelPresetsText { set; }
        string TabChannelPresetToursText { set; }
    }

    public interface ICctvDeviceChannelMasterDetailsViewEvents : IMasterDetailsViewEvents {
        void OnTestCommand();
    }

    public interface ICctvDeviceChannelMasterDetailsView : IMasterDetailsView,
                                                           ICctvDeviceChannelMasterDetailsViewLocalizableElements {

        new ICctvDeviceChannelMasterDetailsViewEvents EventsHandler {
            get;
            set;
        }
    }
}
