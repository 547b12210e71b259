/*
 * Declares what the virtual controller server master-details screen must provide, with captions
 * for the list group, the details group and the single details tab.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVirtualControllerServerMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }

    public interface IVirtualControllerServerMasterDetailsView : IMasterDetailsView, IVirtualControllerServerMasterDetailsViewLocalizableElements
    {
        IVirtualControllerServerMasterDetailsViewEvents EventsHandler { get; set; }
    }
}
