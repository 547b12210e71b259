/*
 * Defines the master-details shell for port templates. It adds a typed EventsHandler and three
 * set-only captions, for the list group, details group and details tab, to IMasterDetailsView.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortTemplateMasterDetailsView : IMasterDetailsView, IPortTemplateMasterDetailsViewLocalizableElements
    {
        new IPortTemplateMasterDetailsViewEvents EventsHandler { get; set; }
    }
    
    public interface IPortTemplateMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }

    }
}
