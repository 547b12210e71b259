/*
 * Contract for the grid that lists image links. FillControls takes the ImageLink array to show.
 * The other fill methods supply object types, objects as ObjectTypeAndIDWithTag entries, and CCTV
 * devices.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkListView : IListView, 
                                          IImageLinkListViewLocalizableElements
    {
        IImageLinkListViewEvents EventsHandler { get; set; }

        void FillControls(ImageLink[] imageLinks);
        void FillObjectTypes(IList<ListItem> types);
        void FillObjects(IList<ObjectTypeAndIDWithTag> objects);
        void FillDevices(IList<CctvDevice> devices);
    }
}
