/*
 * Edit view callbacks for the visit edit dialog, with one added test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Presenters.StandardView.Common
{
    public interface IVisitEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }
}
