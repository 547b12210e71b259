/*
 * Defines the master-details shell for port virtual terminals. It gives IMasterDetailsView an
 * EventsHandler typed to events that include OnTestCommand, plus set-only captions for the list
 * group, details group and details tab.
 */
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Commands;
using Dratara.Application.Commands;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IPortVirtualTerminalMasterDetailsView : IMasterDetailsView, IPortVirtualTerminalMasterDetailsViewLocalizableElements
    {
        new IPortVirtualTerminalMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IPortVirtualTerminalMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }
    
    public interface IPortVirtualTerminalMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }

    }
}
