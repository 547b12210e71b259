/*
 * Contract for the master-details frame around time zones, adding its event handler and three
 * set-only texts: two group headers and one tab caption.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IKoneTimeZoneMasterDetailsView : IMasterDetailsView, IKoneTimeZoneMasterDetailsViewLocalizableElements
    {
        IKoneTimeZoneMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IKoneTimeZoneMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
    }
}
