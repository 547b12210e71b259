/*
 * Adds a test command to the master-details and view callbacks of the visit zone screen.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneMasterDetailsViewEvents : IMasterDetailsViewEvents, IViewEvents
    {
        void OnTestCommand();
    }
}
