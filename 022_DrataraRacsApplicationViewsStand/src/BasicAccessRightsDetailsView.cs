/*
 * Declares the read-only details screen for basic access rights. The view is filled from an
 * AccessRights object and from lists of function groups, schedules and rules, with write-only
 * captions for its labels, grid columns and groups, and its handler adds only a test command.
 */
namespace Dratara.Racs.Application.Views.StandardView
{
    using System.Collections.Generic;

    using DevExpress.LookAndFeel;
    using DevExpress.XtraGrid;
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Domain.Common.Entities;
    using Dratara.Racs.Domain.MainModule.Entities;

    public interface IBasicAccessRightsDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IBasicAccessRightsDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelEnable { set; }
        string LabelFunction { set; }
        string LabelDescription { set; }
        string LabelActivationTime { set; }
        string LabelExpiryTime { set; }
        string LabelActivationTimeNullText { set; }
        string LabelExpiryTimeNullText { set; }

        string GridColumnObjectNameCaption { set; }
        string GridColumnScheduleCaption { set; }

        string GroupGeneralText { set; }
        string GroupAllowedObjectsText { set; }
    }

    public interface IBasicAccessRightsDetailsView : IDetailsView, IBasicAccessRightsDetailsViewLocalizableElements
    {
        // Event handler
        new IBasicAccessRightsDetailsViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Exposes the DevExpress grid and look-and-feel objects directly, so any code using this
        /// interface depends on the XtraGrid and LookAndFeel types, unlike the other view
        /// interfaces here.
        /// </summary>
        GridControl ReportGridControl { get; }
        UserLookAndFeel ViewLookAndFeelObject { get; }

        // Methods
        void FillControls(AccessRights accessRights);
        void FillFunctionGroups(IList<FunctionGroup> functionGroups);
        void FillSchedules(IList<Schedule> schedules);
        void FillRules(IList<BasicAccessRightsRule> rules);
    }
}
