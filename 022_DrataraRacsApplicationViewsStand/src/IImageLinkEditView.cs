/*
 * Contract for the form that edits an existing image link. It mirrors IImageLinkAddView, except
 * that FillControls loads an existing ImageLink where the add form uses SetDefaultValues to seed a
 * new one. Lookup fills supply object types, instances, devices and channels, and the edited
 * values are read back through getter-only properties.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Application.Views.Core;
using Dratara.Domain.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkEditView : IEditView, 
                                          IImageLinkEditViewLocalizableElements
    {
        IImageLinkEditViewEvents EventsHandler { get; set; }

        void FillControls(ImageLink imageLink);
        void FillObjectTypes(IList<ListItem> types);
        void FillObjectInstances(IList<NamedEntityBase> objects);
        void FillDevices(IList<CctvDevice> devices);
        /// <summary>
        /// As in the add form, channels come as an array while the other lookups are IList.
        /// </summary>
        void FillDeviceChannels(CctvDeviceChannel[] channels);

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
        /// Native handle for the preview area, which GroupPreviewText, ChangeHeight and
        /// SetNoVideoImage also act on.
        /// </summary>
        IntPtr PlayWindowHandle { get; }
        string GroupPreviewText { set; }
        void ChangeHeight(int height);
        void SetNoVideoImage();
    }
}
