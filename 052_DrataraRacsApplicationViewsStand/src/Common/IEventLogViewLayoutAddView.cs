/*
 * Joins the add-view contract with its label text. It holds the events handler and exposes the
 * entered view name as read-only text.
 */
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{

    public interface IEventLogViewLayoutAddView : IAddView, IEventLogViewLayoutAddViewLocalizableElements
    {
        IEventLogViewLayoutAddViewEvents EventsHandler { get; set; }
        string EventLogViewName { get; }
    }
}
