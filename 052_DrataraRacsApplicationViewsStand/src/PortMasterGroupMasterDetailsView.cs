/*
 * Defines the master-details shell for port master groups. It adds nothing to IMasterDetailsView
 * but a typed EventsHandler and three set-only captions, for the list group, the details group and
 * the details tab.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortMasterGroupMasterDetailsView : IMasterDetailsView, IPortMasterGroupMasterDetailsViewLocalizableElements
    {
        new IPortMasterGroupMasterDetailsViewEvents EventsHandler { get; set; }
    }
    
    public interface IPortMasterGroupMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }

    }
}
