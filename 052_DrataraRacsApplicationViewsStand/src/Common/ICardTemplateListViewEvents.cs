/*
 * List events that add a test command and a command for copying a template.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface ICardTemplateListViewEvents : IListViewEvents
    {
        void OnTestCommand();

        void OnCopyTemplateCommand();
    }
}
