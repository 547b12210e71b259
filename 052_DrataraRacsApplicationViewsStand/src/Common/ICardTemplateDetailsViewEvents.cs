/*
 * Details events that add a test command and a command that opens the template designer.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();

        void OnShowDesignerCommand();
    }
}
