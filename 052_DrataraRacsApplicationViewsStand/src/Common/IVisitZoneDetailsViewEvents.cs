/*
 * Adds a test command to the details and view callbacks of the visit zone details panel.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IVisitZoneDetailsViewEvents : IDetailsViewEvents, IViewEvents
    {
        void OnTestCommand();
    }
}
