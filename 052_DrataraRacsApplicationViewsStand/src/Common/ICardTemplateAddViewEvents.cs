/*
 * Add view events extended with a single test command.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }
}
