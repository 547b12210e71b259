/*
 * Extra test callback for the access-rule list, on top of the inherited list events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleListViewEvents : IListViewEvents
    {
        void OnTestCommand();
    }
}
