/*
 * Contract for the form that creates an image link, which ties an object, given by type and
 * instance, to a CCTV device channel. Callers fill the object types, instances, devices and
 * channels, and seed the form through SetDefaultValues. The entered values are then read back
 * through getter-only properties. EventsHandler receives the form's change notifications.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkAddView : IAddView, 
                                         IImageLinkAddViewLocalizableElements
    {
        IImageLinkAddViewEvents EventsHandler { get; set; }

        void FillObjectTypes(IList<ListItem> types);
        void FillObjectInstances(IList<NamedEntityBase> objects);
        void FillDevices(IList<CctvDevice> devices);
        /// <summary>
        /// Channels arrive as an array, unlike the IList parameters of the other fill methods.
        /// </summary>
        void FillDeviceChannels(CctvDeviceChannel[] channels);
        void SetDefaultValues(ImageLink imageLink);

        string ImageLinkName { get; }
        int DeviceID { get; }
        short ObjectType { get; }
        int ObjectID { get; }
        string DeviceChannel { get; }
        string DeviceChannelDescription { get; }
        int ImageCount { get; }
        int IntervalBetweenImages { get; }
        int BackOffset { get; }
        /// <summary>
        /// Exposes a native window handle as IntPtr. Together with GroupPreviewText, ChangeHeight
        /// and SetNoVideoImage, it belongs to the form's preview area.
        /// </summary>
        IntPtr PlayWindowHandle { get; }

        string GroupPreviewText { set; }
        void ChangeHeight(int height);
        void SetNoVideoImage();
    }
}
