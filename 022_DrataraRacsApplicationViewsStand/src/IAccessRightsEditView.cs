/*
 * Contract through which a presenter drives the access-rights edit form. The presenter fills the
 * pick lists and the fields from an AccessRights entity, then reads the edited values back through
 * getter-only properties. User actions reach the presenter through EventsHandler. Label texts come
 * from the inherited localizable-elements interface.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAccessRightsEditView : IEditView, IAccessRightsEditViewLocalizableElements
    {
        /// <summary>
        /// The view raises its user actions on whatever handler is assigned here, so assign it
        /// before the view is shown.
        /// </summary>
        IAccessRightsEditViewEvents EventsHandler { get; set; }
        void FillControls(AccessRights accessRights);

        void FillTypes(IList<ListItem> rightsTypes);
        void FillTargets(IList<ListItem> targets);
        void FillFunctions(IList<Function> functions);
        void FillFunctionGroups(IList<FunctionGroup> functionGroups);
        void FillFunctionsListForGroup(string title, IEnumerable<string> functions);

        /// <summary>
        /// Null means the user left the date empty, and the matching null text is shown instead.
        /// </summary>
        DateTime? ActivationTime { get; }
        DateTime? ExpiryTime { get; }

        void MatchViewHeightToDefaultValueEditMode();

        string RightsName { get; }
        bool Enable { get; }
        byte Type { get; }
        byte Target { get; }
        /// <summary>
        /// These are nullable, so the form may return neither a function nor a function group.
        /// </summary>
        int? FunctionCode { get; }
        int? FunctionGroupID { get; }
        bool IncludeAuthorizationForAllRules { get; }
        bool IncludeAuthorizationForAllAccessPoints { get; }
        bool IncludeAuthorizationForAllFunctionParameters { get; }
        string Description { get; }

        /// <summary>
        /// Lets the presenter switch these include-all options on or off, for example after the
        /// type or target changes.
        /// </summary>
        void ActiveIncludeAuthorizationForAllAccessPoints(bool active);
        void ActiveIncludeAuthorizationForAllFunctionParameters(bool active);
    }
}
