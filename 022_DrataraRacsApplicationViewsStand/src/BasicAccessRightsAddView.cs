/*
 * Declares the screen that creates basic access rights. The view is preset from an AccessRights
 * object and filled with function groups, schedules and rules. It returns the name, enabled flag,
 * function group, activation and expiry times, description and the edited rule list. The handler
 * reacts to a type change and can open a schedule selection screen.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System;
    using System.Collections.Generic;

    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IBasicAccessRightsAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();

        void OnShowScheduleSelectViewCommand();

        void OnTypeChanged();
    }

    public interface IBasicAccessRightsAddViewLocalizableElements
    {
        string LabelName { set; }
        string LabelEnable { set; }
        string LabelType { set; }
        string LabelDescription { set; }
        string LabelActivationTime { set; }
        string LabelExpiryTime { set; }
        string LabelActivationTimeNullText { set; }
        string LabelExpiryTimeNullText { set; }

        string GroupGeneralText { set; }
        string GroupAllowedObjectsText { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }
        string GridColumnObjectNameCaption { set; }
        string GridColumnScheduleCaption { set; }
        string ComboBoxScheduleNameColumnCaption { set; }
        string ComboBoxScheduleNullText { set; }
        string ToolTipSelectScheduleText { set; }
    }

    public interface IBasicAccessRightsAddView : IAddView, IBasicAccessRightsAddViewLocalizableElements
    {
        // Event handler
        new IBasicAccessRightsAddViewEvents EventsHandler { get; set; }

        // Controls
        void SetDefaultValues(AccessRights accessRights);
        void FillFunctionGroups(IList<FunctionGroup> functionGroups);
        void FillSchedules(IList<Schedule> schedules);
        void FillRules(IList<BasicAccessRightsRule> rules);
        /// <summary>
        /// Takes a title together with the function names to list for one group.
        /// </summary>
        void FillFunctionsListForGroup(string title, IEnumerable<string> functions);

        string RightsName { get; }
        bool Enable { get; }
        int? FunctionGropID { get; }
        /// <summary>
        /// Nullable, so either time can be absent; LabelActivationTimeNullText and
        /// LabelExpiryTimeNullText supply the text shown for that case.
        /// </summary>
        DateTime? ActivationTime { get; }
        DateTime? ExpiryTime { get; }
        string Description { get; }

        IList<BasicAccessRightsRule> Rules { get; }

        /// <summary>
        /// Sets the schedule of the selected grid cell from a schedule id.
        /// </summary>
        void SetSelectedCellScheduleValue(int lastSelectedScheduleId);
    }
}
