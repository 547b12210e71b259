/*
 * Defines the contract between an access-rights edit form and the code that drives it. Captions
 * arrive through write-only label properties, and data is pushed in through the Fill methods. The
 * user's input is read back through the get-only properties, and commands go out through the
 * events handler. Every Fill method returns void, so a caller collects edits by reading
 * RightsName, Rules and the other getters afterwards.
 */
namespace Dratara.Racs.Application.Views.StandardView {
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;
    using System;
    using System.Collections.Generic;


    /// <summary>
    /// Every member is set-only, so the view can receive translated captions but offers no way to
    /// read them back.
    /// </summary>
    public interface IBasicAccessRightsEditViewLocalizableElements {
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

    public interface IBasicAccessRightsEditViewEvents : IEditViewEvents {
        void OnTestCommand();
        void OnShowScheduleSelectViewCommand();
    }

    public interface IBasicAccessRightsEditView : IEditView,
                                                  IBasicAccessRightsEditViewLocalizableElements {

        /// <summary>
        /// Redeclared with new to narrow the handler to the access-rights events. Code holding the
        /// view as IEditView reaches the base member instead.
        /// </summary>
        new IBasicAccessRightsEditViewEvents EventsHandler { get; set; }

        void FillControls(AccessRights accessRights);
        void FillFunctionGroups(IList<FunctionGroup> functionGroups);
        void FillSchedules(IList<Dratara.Domain.Common.Entities.Schedule> schedules);
        void FillRules(IList<BasicAccessRightsRule> rules);
        void FillFunctionsListForGroup(string title, IEnumerable<string> functions);

        string RightsName { get; }
        bool Enable { get; }
        /// <summary>
        /// Nullable, so the view can report that no function group is chosen.
        /// </summary>
        int? FunctionGroupId { get; }
        DateTime? ActivationTime { get; }
        DateTime? ExpiryTime { get; }
        string Description { get; }
        IList<BasicAccessRightsRule> Rules { get; }
        /// <summary>
        /// Takes a plain int, unlike the nullable FunctionGroupId, so a caller always has to supply
        /// a schedule id.
        /// </summary>
        void SetSelectedCellScheduleValue(int lastSelectedScheduleId);
    }
}
