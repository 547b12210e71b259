/*
 * Declares the operations on CCTV devices, on their channels, and on image and video links.
 * Channels are addressed by a device id plus a string channel id rather than by an int of their
 * own. Image and video links each have an insert, an update, a delete and a by-id read, and gain
 * or lose events as batches of ids against a link id.
 */
using System;
using System.Collections.Generic;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog.Entities;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Dto;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Snapshots;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The cctv devices of the access-control database, as the presenters, importers and the automation
    /// API reach them through the server proxy.
    /// </summary>
    public interface ICctvDeviceProxyService
    {
        /// <summary>
        /// AssignEventsToImageLink and RemoveEventsFromImageLink take the same pair, the link id
        /// first and the event ids second, and the video link pair does the same.
        /// </summary>
        void AssignEventsToImageLink(int id, int[] ids);

        void AssignEventsToVideoLink(int id, int[] ids);

        int Count();

        /// <summary>
        /// This Delete names its third flag ignoreConcurrency and lets it default to false, whereas
        /// the other deletes in this interface require clientWins.
        /// </summary>
        void Delete(CctvDevice entity, bool autoUnlinkRelatedObjects, bool ignoreConcurrency = false);

        /// <summary>
        /// flag1 must be supplied together with clientWins, because neither has a default.
        /// </summary>
        void DeleteDeviceChannel(CctvDeviceChannel device, bool flag1, bool clientWins);

        int DeviceChannelsCount(int id);

        IList<CctvDevice> GetAll();

        IList<ImageLink> GetAllImageLinks();

        IList<CctvDevice> GetAllListItems();

        IList<VideoLink> GetAllVideoLinks();

        CctvDevice GetById(int id);

        /// <summary>
        /// A channel is found by its owning device id and its string channel id.
        /// InsertDeviceChannel, by contrast, takes the device id and the channel object and returns
        /// an int.
        /// </summary>
        CctvDeviceChannel GetDeviceChannel(int deviceId, string channelId);

        void UpdateDeviceChannel(CctvDeviceChannel orginal, CctvDeviceChannel modified, bool clientWins);

        int InsertDeviceChannel(int deviceId, CctvDeviceChannel channel);

        IList<CctvDeviceChannel> GetDeviceChannelsIncludingMissed(int cctvDeviceId);

        bool HasOrganizationSufficeintAccessLevel(int scopeIdentity, int id);

        int Insert(CctvDevice entity);

        int InsertImageLink(ImageLink importedObject);

        int InsertVideoLink(VideoLink newVideoLink);

        void Update(CctvDevice orginal, CctvDevice modified, bool clientWins);

        void UpdateImageLink(ImageLink orginal, ImageLink modified, bool clientWins);

        void UpdateVideoLink(VideoLink orginal, VideoLink modified, bool clientWins);

        ImageLink GetImageLinkById(int id);

        VideoLink GetVideoLinkById(int id);

        void DeleteImageLink(ImageLink imageLink, bool autoUnlinkRelatedObjects, bool clientWins);

        void DeleteVideoLink(VideoLink videoLink, bool autoUnlinkRelatedObjects, bool clientWins);

        void RemoveEventsFromImageLink(int id, int[] ids);

        void RemoveEventsFromVideoLink(int id, int[] ids);
    }
}
