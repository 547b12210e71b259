/*
 * Declares the grid of presets for a channel. Captions for the preset id and name columns are set
 * through write-only members, and the presets arrive as an IList through FillControls.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using System.Collections.Generic;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Cctv.Persistance;

    public interface ICctvDeviceChannelPresetListViewLocalizableElements {
        string GridColumnPresetIdCaption { set; }
        string GridColumnPresetNameCaption { set; }

    }

    public interface ICctvDeviceChannelPresetListView : IListView,
                                                  ICctvDeviceChannelPresetListViewLocalizableElements {

        new ICctvDeviceChannelPresetListViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// Takes an IList, so the whole preset set is handed over in one call.
        /// </summary>
        void FillControls(IList<CctvDeviceChannelPreset> channelPresets);
    }
}
