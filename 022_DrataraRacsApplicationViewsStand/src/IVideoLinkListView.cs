/*
 * Declares what the video link list must provide. FillControls shows VideoLink items, and the
 * other Fill methods supply lookup data for object types, object instances, CCTV devices and
 * channel presets. Column captions, including those of the repository columns, come through the
 * localizable interface.
 */
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Helpers;
using Dratara.Domain.Core.Entities;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkListViewLocalizableElements
    {
        string GridColumnObjectType { get; set; }
        string GridColumnObjectInstance { get; set; }
        string GridColumnDevice { get; set; }
        string GridColumnDeviceChannel { get; set; }
        string GridColumnChannelPreset { get; set; }
        string GridColumnObjectInstanceRepositoryColumnNameCaption { get; set; }
        string GridColumnDeviceRepositoryColumnNameCaption { get; set; }
        string GridColumnChannelPresetRepositoryColumnNameCaption { get; set; }
        string PresetRepositoryNullText { set; }
    }

    public interface IVideoLinkListView : IListView, IVideoLinkListViewLocalizableElements
    {
        IVideoLinkListViewEvents EventsHandler { get; set; }
        void FillControls(VideoLink[] videoLinks);
        void FillObjectTypes(IList<ListItem> types);
        /// <summary>
        /// Object instances arrive as ObjectTypeAndIDWithTag entries. Object types arrive as
        /// ListItem entries, while devices and presets arrive as CCTV entities.
        /// </summary>
        void FillObjects(IList<ObjectTypeAndIDWithTag> objects);
        void FillDevices(IList<CctvDevice> devices);
        void FillChannelPresets(IList<CctvDeviceChannelPreset> channelPresets);
    }
}
