/*
 * Contract for the form that edits an existing access rule. It works like the add form, but
 * FillControls loads an AccessRule, and the presenter can lock the parameter value, schedule and
 * parameter specifier pickers. Changes flow back through EventsHandler, and the edited values are
 * read through the getter properties.
 */
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Commands;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRuleEditView : IEditView, IAccessRuleEditViewLocalizableElements
    {
        IAccessRuleEditViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Loads the fields from the rule being edited.
        /// </summary>
        void FillControls(AccessRule accessRule);

        void FillParameterSpecifiers(IList<ListItem> parameterSpecifiers);
        void FillTimeRangeSpecifiers(IList<ListItem> timeRangeSpecifiers);
        void FillRuleDefinitions(IList<FunctionRuleDefinition> ruleDefinitions);
        /// <summary>
        /// The parameter type list is filled from ListItem entries.
        /// </summary>
        void FillParameterTypes(IList<ListItem> locationObjectTypes);
        void FillScheduleList(List<Schedule> data);
        void ClearParameterTypes();
        void ClearParameterValue();
        void ClearScheduleList();

        bool Enable { get; }
        byte RuleType { get; }
        /// <summary>
        /// This one is settable, so the presenter can change the time-range specifier itself, as on
        /// the add form.
        /// </summary>
        byte TimeRangeSpecifier { get; set; }
        int ScheduleId { get; }
        byte ParameterSpecifier { get; }
        short SelectedParameterType { get; }
        int? ParameterValue { get; }

        /// <summary>
        /// Selects a schedule by id in the schedule picker.
        /// </summary>
        void SetSelectedCellScheduleValue(int scheduleId);
        FunctionRuleDefinition SelectedRuleDefinition { get; }
        void FillParameterValues(IEnumerable<ParameterValue> values);
        /// <summary>
        /// The first call clears any numeric format on the parameter value field, and the second
        /// applies one.
        /// </summary>
        void ClearParameterValueFormat();
        void SetNumericParameterValueFormat();
        /// <summary>
        /// These three lock methods freeze their pickers so the user cannot change them while
        /// editing.
        /// </summary>
        void LockParameterValueSelection();
        void LockScheduleSelection();
        void LockParameterSpecifierSelection();
    }
}
