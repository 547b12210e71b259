/*
 * Declares the grid that lists a CCTV device's channels, with captions for the name, ID and PTZ
 * support columns and for a preview button. Channels arrive as an IList through FillControls, and
 * pressing the preview button reaches the presenter as OnShowPreviewCommand.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using System.Collections.Generic;
    using Dratara.Application.Commands;
    using Dratara.Application.Views.Core;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Cctv.Persistance;

    public interface ICctvDeviceChannelListViewLocalizableElements {
        string GridColumnChannelNameCaption { set; }
        string GridColumnChannelIDCaption { set; }
        string GridColumnPtzSupportCaption { set; }
        string BtnShowPreviewCaption { set; }

    }

    public interface ICctvDeviceChannelListViewEvents : IListViewEvents {
        /// <summary>
        /// Adds only the preview command to the base list events; no test command is declared here.
        /// </summary>
        void OnShowPreviewCommand();
    }

    public interface ICctvDeviceChannelListView : IListView,
                                                  ICctvDeviceChannelListViewLocalizableElements {
        new ICctvDeviceChannelListViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// The parameter is named cctvDevices, but it holds CctvDeviceChannel items.
        /// </summary>
        void FillControls(IList<CctvDeviceChannel> cctvDevices);
    }
}
