/*
 * Callbacks the add-rule form raises when the rule definition, the time-range, parameter-specifier
 * or parameter-type selection changes, when the user asks for the schedule picker, or when test is
 * invoked.
 */
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
        void OnRuleDefinitionChanged();
        void OnTimeRangeSpecifierComboBoxSelectedIndexChanged();
        void OnParameterSpecifeirComboBoxSelectedIndexChanged();
        void OnParameterTypeComboBoxSelectedIndexChanged();
        void OnShowScheduleSelectViewCommand();
    }
}
