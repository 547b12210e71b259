/*
 * Callbacks the access-rights edit view raises to its presenter on test, type, target, function
 * and group changes and include-all selection, on top of the inherited edit events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();

        void OnTypeChanged();
        void OnTargetChanged();
        void OnIncludeAllAuthorizationsSelected();

        void OnFunctionChanged();
        void OnFunctionGroupChanged();
    }
}
