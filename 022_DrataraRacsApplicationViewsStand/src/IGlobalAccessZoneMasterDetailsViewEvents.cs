/*
 * Extends the generic master-details events with one parameterless OnTestCommand callback, the
 * type of the global access zone view's EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Communication.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IGlobalAccessZoneMasterDetailsViewEvents : IMasterDetailsViewEvents
                                                                
    {
        void OnTestCommand();
    }
}
