using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Screen for editing a video link. It follows the same cascade as the add screen: object type,
    /// object, device, channel, then preset. FillControls loads the existing values.
    /// </summary>
    public interface IVideoLinkEditView : IEditView, IVideoLinkEditViewLocalizableElements
    {
        /// <summary>
        /// Handler of view events
        /// </summary>
        new IVideoLinkEditViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills controls
        /// </summary>
        /// <param name="videoLink"></param>
        void FillControls(VideoLink videoLink);

        /// <summary>
        /// Fills object types
        /// </summary>
        /// <param name="types"></param>
        void FillObjectTypes(IList<Dratara.Domain.Core.Entities.ListItem> types);

        /// <summary>
        /// Fills object instances
        /// </summary>
        /// <param name="objects"></param>
        void FillObjectInstances(IList<NamedEntityBase> objects);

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
        /// Gets selected preset name
        /// </summary>
        string ChannelPreset { get; }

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
