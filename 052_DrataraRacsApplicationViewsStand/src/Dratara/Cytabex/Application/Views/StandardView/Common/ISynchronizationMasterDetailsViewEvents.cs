/*
 * Synchronization window handler, adding only OnTestCommand to the edit view events.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Cytabex.Application.Views.StandardView.Common
{
    public interface ISynchronizationMasterDetailsViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
