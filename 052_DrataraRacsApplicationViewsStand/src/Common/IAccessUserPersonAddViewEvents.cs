/*
 * Commands the add view raises: a test command, creating a custom field definition, and opening
 * the department or position edit views.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView.Common
{
    public interface IAccessUserPersonAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        void OnCreateCustomFieldDefinitionCommand();

        void OnShowDepartmentEditViewCommand();

        void OnShowPositionEditViewCommand();
    }
}
