/*
 * Edit view callbacks for the planned end dialog, with one added test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitPlannedEndEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
