using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.StandardView.Common;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.StandardView
{
    /// <summary>
    /// The video links on the objects of a kind, and the live previews of an object's links (the monitors show them)
    /// or the recording of its link around a moment (the alarm lists play it).
    /// </summary>
    public static class ObjectVideoLinks
    {
        public static IList<VideoLink> Of(IServiceProvider services, short objectType)
        {
            return services.Data<ICctvDeviceProxyService>().GetAllVideoLinks().Where(l => l.ObjectType == objectType).ToList();
        }

        /// <summary>The channels of the object's video links, live, each turned to its link's preset; nothing without one.</summary>
        public static void ShowPreviews(IServiceProvider services, short objectType, int objectId, IBaseView ownerView)
        {
            var channels = CctvPreviews.Channels(services.Data<ICctvDeviceProxyService>());
            var previews = Of(services, objectType).Where(l => l.ObjectID == objectId)
                .Select(l => new CctvDeviceChannelWithPreset
                {
                    Channel = channels.FirstOrDefault(c => c.Device.ID == l.DeviceID && c.ChannelId == l.DeviceChannel),
                    PresetID = l.PresetID
                })
                .Where(p => p.Channel != null)
                .ToList();
            if (previews.Count == 0)
                return;
            services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICctvDeviceChannelPreviewViewPresenter>()
                .ShowView(ShowMode.Modal, previews, ownerView);
        }

        /// <summary>The video player on the object's first video link, around the moment; nothing without a link.</summary>
        public static void ShowPlayback(IServiceProvider services, short objectType, int objectId, DateTime moment, IBaseView ownerView)
        {
            var link = Of(services, objectType).FirstOrDefault(l => l.ObjectID == objectId);
            if (link != null)
            {
                services.GetService<IViewPresenterManager>().CreatePresenterInstance<IVideoPlayerViewPresenter>()
                    .ShowView(ShowMode.Modal, new CctvLinkMediaViewParameters(link.ID, moment), ownerView);
            }
        }
    }
}
