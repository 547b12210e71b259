/*
 * Adds a test command to the list and view callbacks of the visit zone list.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneListViewEvents : IListViewEvents, IViewEvents
    {
        void OnTestCommand();
    }
}
