/*
 * Read-only counterpart of the image link add and edit forms. FillControls shows one ImageLink,
 * and lookup fills supply object types and devices. The object instance arrives only as a display
 * name through FillObjectInstanceName, not as a list.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Infrastructure.Cctv.Persistance;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkDetailsView : IDetailsView,
                                             IImageLinkDetailsViewLocalizableElements
    {
        IImageLinkDetailsViewEvents EventsHandler { get; set; }

        void FillControls(ImageLink imageLink);
        void FillObjectTypes(IList<ListItem> types);
        void FillObjectInstanceName(string objectInstanceName);
        void FillDevices(IList<CctvDevice> devices);
    }
}
