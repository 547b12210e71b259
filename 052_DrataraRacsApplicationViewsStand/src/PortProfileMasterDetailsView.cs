/*
 * Defines the master-details shell for port profiles. It adds to IMasterDetailsView only an
 * EventsHandler typed to events that include OnTestCommand, and three set-only captions for the
 * list group, details group and details tab.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortProfileMasterDetailsView : IMasterDetailsView, IPortProfileMasterDetailsViewLocalizableElements
    {
        new IPortProfileMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IPortProfileMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
    
    public interface IPortProfileMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }

    }
}
