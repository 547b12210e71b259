/*
 * Declares the details panel for a single CCTV device channel. Captions, including the PTZ support
 * label, are set through write-only members, and the channel is loaded through FillControls.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Infrastructure.Cctv.Persistance;

    public interface ICctvDeviceChannelDetailsViewLocalizableElements {
        string LabelDeviceChannelName { set; }
        string LabelName { set; }
        string LabelDescription { set; }
        string LabelPtzSupport { set; }
        string GroupGeneralText { set; }
    }

    public interface ICctvDeviceChannelDetailsViewEvents : IDetailsViewEvents {
        void OnTestCommand();
    }

    public interface ICctvDeviceChannelDetailsView : IDetailsView,
         ICctvDeviceChannelDetailsViewLocalizableElements {

        new ICctvDeviceChannelDetailsViewEvents EventsHandler {
            get;
            set;
        }

        /// <summary>
        /// The parameter is named cctvDevice, but its type is CctvDeviceChannel, a single channel.
        /// </summary>
        void FillControls(CctvDeviceChannel cctvDevice);
    }
}
