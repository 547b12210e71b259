/*
 * Extends the base assign-view events with one OnTestCommand callback for assigning events to a
 * video link.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IVideoLinkEventAssignViewEvents : IAssignViewEvents
    {
        /// <summary>
        /// Executes test operation
        /// </summary>
        void OnTestCommand();
    }
}
