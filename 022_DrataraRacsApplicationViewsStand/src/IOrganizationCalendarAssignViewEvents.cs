/*
 * Adds OnTestCommand, taking no arguments, to the callbacks IAssignViewEvents declares.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IOrganizationCalendarAssignViewEvents : IAssignViewEvents
    {
        void OnTestCommand();
    }
}
