/*
 * Extends the standard edit view events with one test command for the visit zone editor.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitZoneEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
