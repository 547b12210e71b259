/*
 * Master-details screen for image links. Beyond the base IMasterDetailsView, it adds only a typed
 * EventsHandler and, through its localizable interface, the header and tab texts.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Domain.EventLog.Entities;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Racs.Domain.MainModule.Helpers;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IImageLinkMasterDetailsView : IMasterDetailsView,
                                                   IImageLinkMasterDetailsViewLocalizableElements
    {
        IImageLinkMasterDetailsViewEvents EventsHandler { get; set; }      
    }
}
