using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Screen for adding a video link, which ties an object to a camera device channel. The
    /// selections cascade in order: object type, then object, then device, then channel, then
    /// preset.
    /// </summary>
    public interface IVideoLinkAddView : IAddView, IVideoLinkAddViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new IVideoLinkAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills object types
        /// </summary>
        /// <param name="types"></param>
        void FillObjectTypes(IList<Dratara.Domain.Core.Entities.ListItem> types);

        /// <summary>
        /// Fills object instances
        /// </summary>
        /// <param name="objects"></param>
        void FillObjectInstances(IList<Dratara.Domain.Core.NamedEntityBase> objects);

        /// <summary>
        /// Fills devices
        /// </summary>
        /// <param name="devices"></param>
        void FillDevices(IList<CctvDevice> devices);

        /// <summary>
        /// Fills device channels
        /// </summary>
        /// <param name="channels"></param>
        void FillDeviceChannels(CctvDeviceChannel[] channels);

        /// <summary>
        /// Sets default values
        /// </summary>
        /// <param name="videoLink"></param>
        void SetDefaultValues(VideoLink videoLink);

        /// <summary>
        /// Fills channel presets
        /// </summary>
        /// <param name="presets"></param>
        /// <returns></returns>
        void FillChannelPresets(IList<CctvDeviceChannelPreset> presets);

        /// <summary>
        /// Clears channel presets
        /// </summary>
        void ClearChannelPresets();

        /// <summary>
        /// Gets video link name
        /// </summary>
        string VideoLinkName { get; }

        /// <summary>
        /// Gets device id
        /// </summary>
        int DeviceID { get; }

        /// <summary>
        /// Gets object type
        /// </summary>
        short ObjectType { get; }

        /// <summary>
        /// Gets object id
        /// </summary>
        int ObjectID { get; }

        /// <summary>
        /// Gets channel
        /// </summary>
        string DeviceChannel { get; }

        /// <summary>
        /// Gets channel preset
        /// </summary>
        string ChannelPreset { get; }

        /// <summary>
        /// Gets channel description
        /// </summary>
        string DeviceChannelDescription { get; }

        /// <summary>
        /// Gets back offset
        /// </summary>
        int BackOffset { get; }

        /// <summary>
        /// Gets forward offset
        /// </summary>
        int ForwardOffset { get; }

        /// <summary>
        /// Gets preset ID
        /// </summary>
        int? PresetID { get; }

        /// <summary>
        /// Gest preview player window handle
        /// </summary>
        IntPtr PlayWindowHandle { get; }

        /// <summary>
        /// Sets no video image onplay window
        /// </summary>
        void SetNoVideoImage();

        /// <summary>
        /// Increases or decreases height of view containment
        /// </summary>
        /// <param name="height"></param>
        void ChangeHeight(int height);
    }
}
