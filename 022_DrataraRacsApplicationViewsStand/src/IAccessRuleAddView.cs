/*
 * Contract for the form that adds an access rule. The presenter fills the rule definitions,
 * specifiers, parameter types and values and schedules, then reads back the chosen settings. It
 * clears or reformats dependent fields as the user's choices change. Change notifications arrive
 * through EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleAddView : IAddView, IAccessRuleAddViewLocalizableElements
    {
        IAccessRuleAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// The parameter and time-range specifiers are offered as ListItem entries.
        /// </summary>
        void FillParameterSpecifiers(IList<ListItem> parameterSpecifiers);
        void FillTimeRangeSpecifiers(IList<ListItem> timeRangeSpecifiers);
        void FillRuleDefinitions(IList<FunctionRuleDefinition> ruleDefinitions);
        void FillParameterTypes(IList<ListItem> parameterTypes);
        void FillParameterValues(IEnumerable<Dratara.Domain.Core.Entities.ParameterValue> values);
        void FillScheduleList(List<Schedule> data);
        /// <summary>
        /// The clear methods empty dependent lists when an upstream choice changes.
        /// </summary>
        void ClearParameterTypes();
        void ClearParameterValue();
        void ClearScheduleList();

        bool Enable { get; }
        byte RuleType { get; }
        /// <summary>
        /// Unlike the other inputs, this one can also be set by the presenter, so the presenter can
        /// force a specifier.
        /// </summary>
        byte TimeRangeSpecifier { get; set; }
        int ScheduleId { get; }
        byte ParameterSpecifier { get; }
        short SelectedParameterType { get; }
        /// <summary>
        /// Null means no parameter value is chosen.
        /// </summary>
        int? ParameterValue { get; }

        /// <summary>
        /// Prefills the form from an AccessRule.
        /// </summary>
        void SetDefaultValues(AccessRule rule);
        /// <summary>
        /// Selects a schedule by id, such as one returned from the schedule picker.
        /// </summary>
        void SetSelectedCellScheduleValue(int scheduleId);
        FunctionRuleDefinition SelectedRuleDefinition { get; }
        /// <summary>
        /// The first call removes any numeric format from the parameter value field, and the second
        /// applies one.
        /// </summary>
        void ClearParameterValueFormat();
        void SetNumericParameterValueFormat();
    }
}
