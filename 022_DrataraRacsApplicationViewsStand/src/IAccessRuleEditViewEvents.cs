/*
 * Callbacks the edit-rule form raises to its presenter; the members are the same as the add-rule
 * events.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
        void OnRuleDefinitionChanged();
        void OnTimeRangeSpecifierComboBoxSelectedIndexChanged();
        void OnParameterSpecifeirComboBoxSelectedIndexChanged();
        void OnParameterTypeComboBoxSelectedIndexChanged();
        void OnShowScheduleSelectViewCommand();
    }
}
