/*
 * Keeps CCTV devices, whose channels are stored as parts keyed by the device's ID, along with
 * image and video links. The links are stored on their own, and each is tied to events through the
 * Events relation. Deleting a device checks it first, then removes every channel, and only then
 * deletes the device. Updates of channels and links go through the base class's UpdatePart, which
 * takes the original and the modified object.
 */
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Cctv.Persistance.Repositories;
using Dratara.Infrastructure.Data.Core.DataPermission;
using Dratara.Racs.Infrastructure.Data.EF.CodeFirst;

namespace Dratara.Racs.Application.Services.Data
{
    /// <summary>
    /// The CCTV devices with their channels (a channel the device no more reports stays, marked
    /// missed), and the image and video links that tie recordings to objects and events.
    /// </summary>
    public class CctvDeviceService : DataService<CctvDevice>, ICctvDeviceProxyService
    {
        /// <summary>
        /// The relation, kept by an image or video link, to the events it records.
        /// </summary>
        public const string Events = "Events";

        /// <summary>
        /// The foreign key name passed with a device's ID to the part helpers and to CountBy.
        /// </summary>
        private const string DeviceKey = "CctvDeviceID";

        public CctvDeviceService(ICctvDeviceRepository repository, IDataPermissionManager dataPermissionManager,
            IDataPermissionValidatorFactory dataPermissionValidatorFactory, IRacsDataContextFactory contextFactory)
            : base(repository, dataPermissionManager, dataPermissionValidatorFactory, contextFactory)
        {
        }

        /// <summary>
        /// This overload's third flag defaults to false; it is handed both to the check and to the
        /// base delete.
        /// </summary>
        public void Delete(CctvDevice entity, bool autoUnlinkRelatedObjects, bool ignoreConcurrency = false)
        {
            Store<CctvDevice>().CheckDelete(entity, autoUnlinkRelatedObjects, ignoreConcurrency);
            // The full channel list is used here, so channels marked missed are removed along with
            // the rest.
            foreach (var channel in GetDeviceChannelsIncludingMissed(entity.ID))
                RemovePart<CctvDeviceChannel>(channel.ID);
            base.Delete(entity, autoUnlinkRelatedObjects, ignoreConcurrency);
        }

        #region Channels

        public IList<CctvDeviceChannel> GetDeviceChannelsIncludingMissed(int cctvDeviceId)
        {
            // No filter is applied to the parts read, so channels marked missed come back too.
            return PartsOf<CctvDeviceChannel>(DeviceKey, cctvDeviceId);
        }

        public CctvDeviceChannel GetDeviceChannel(int deviceId, string channelId)
        {
            // Matches ChannelID with ordinal, case-sensitive string equality and returns null when
            // no channel matches; the whole channel list is loaded for each lookup.
            return GetDeviceChannelsIncludingMissed(deviceId).FirstOrDefault(c => c.ChannelID == channelId);
        }

        public void UpdateDeviceChannel(CctvDeviceChannel orginal, CctvDeviceChannel modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public int InsertDeviceChannel(int deviceId, CctvDeviceChannel channel)
        {
            return AddPart(DeviceKey, deviceId, channel);
        }

        public int DeviceChannelsCount(int id)
        {
            // Counts through the store by the device key rather than by loading the channel list.
            return Store<CctvDeviceChannel>().CountBy(DeviceKey, id);
        }

        public void DeleteDeviceChannel(CctvDeviceChannel device, bool flag1, bool clientWins)
        {
            // Goes straight to the channel store without the check step that Delete runs for a
            // device.
            Store<CctvDeviceChannel>().Delete(device, flag1, clientWins);
        }

        #endregion

        #region Image and video links

        public IList<ImageLink> GetAllImageLinks()
        {
            return Store<ImageLink>().GetAll();
        }

        public int InsertImageLink(ImageLink importedObject)
        {
            // Image links go straight into their own store rather than being added as parts of a
            // device.
            return Store<ImageLink>().Insert(importedObject);
        }

        public void UpdateImageLink(ImageLink orginal, ImageLink modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void AssignEventsToImageLink(int id, int[] ids)
        {
            // The given event IDs are linked to the image link through the Events relation;
            // RemoveEventsFromImageLink undoes this through the same relation.
            Store<ImageLink>().Link(id, Events, ids);
        }

        public IList<VideoLink> GetAllVideoLinks()
        {
            return Store<VideoLink>().GetAll();
        }

        public int InsertVideoLink(VideoLink newVideoLink)
        {
            return Store<VideoLink>().Insert(newVideoLink);
        }

        public void UpdateVideoLink(VideoLink orginal, VideoLink modified, bool clientWins)
        {
            UpdatePart(orginal, modified, clientWins);
        }

        public void AssignEventsToVideoLink(int id, int[] ids)
        {
            // Same as for image links: the events are tied to the video link through the Events
            // relation.
            Store<VideoLink>().Link(id, Events, ids);
        }

        public ImageLink GetImageLinkById(int id)
        {
            return Part<ImageLink>(id);
        }

        public VideoLink GetVideoLinkById(int id)
        {
            return Part<VideoLink>(id);
        }

        public void DeleteImageLink(ImageLink imageLink, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            // Image links are deleted through the store directly, with no check step first.
            Store<ImageLink>().Delete(imageLink, autoUnlinkRelatedObjects, clientWins);
        }

        public void DeleteVideoLink(VideoLink videoLink, bool autoUnlinkRelatedObjects, bool clientWins)
        {
            Store<VideoLink>().Delete(videoLink, autoUnlinkRelatedObjects, clientWins);
        }

        public void RemoveEventsFromImageLink(int id, int[] ids)
        {
            Store<ImageLink>().Unlink(id, Events, ids);
        }

        public void RemoveEventsFromVideoLink(int id, int[] ids)
        {
            Store<VideoLink>().Unlink(id, Events, ids);
        }

        #endregion
    }
}
