/*
 * Declares the grid of preset tours for a channel. Captions for the tour id and name columns are
 * write-only, and the tours are handed over as an IList through FillControls.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using System.Collections.Generic;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Cctv.Persistance;

    public interface ICctvDeviceChannelPresetTourListViewLocalizableElements {
        string GridColumnPresetTourIdCaption { set; }
        string GridColumnPresetTourNameCaption { set; }
    }

    public interface ICctvDeviceChannelPresetTourListView : IListView,
                                                  ICctvDeviceChannelPresetTourListViewLocalizableElements {
        new ICctvDeviceChannelPresetTourListViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// The parameter is named cctvChannelCruises, but it holds CctvDeviceChannelPresetTour
        /// items, the same tours the column captions describe.
        /// </summary>
        void FillControls(IList<CctvDeviceChannelPresetTour> cctvChannelCruises);
    }
}
