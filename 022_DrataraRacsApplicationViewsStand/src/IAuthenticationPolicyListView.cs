/*
 * Defines the grid screen that lists authentication policies. FillControls loads the whole list
 * and FillKeypadShortcutValues supplies shortcut values beside it. The events interface adds
 * OnSelectionChanged, and the view offers IsSelectionContainsRemovableRow, a get-only flag about
 * the rows currently selected.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using System.Collections.Generic;
using Entities=Dratara.Domain.Core.Entities;


#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAuthenticationPolicyListView : IListView, IAuthenticationPolicyListViewLocalizableElements
    {
        IAuthenticationPolicyListViewEvents EventsHandler { get; set; }
        bool IsSelectionContainsRemovableRow { get; }
        void FillControls(IList<Domain.MainModule.Entities.AuthenticationPolicy> authenticationPolicies);
        void FillKeypadShortcutValues(List<Entities.ParameterValue> keypadShorcutValues);
    }

    public interface IAuthenticationPolicyListViewEvents : IListViewEvents
    {
        void OnTestCommand();
        void OnSelectionChanged();
    }

    public interface IAuthenticationPolicyListViewLocalizableElements : IListViewLocalizableElements
    {
        /// <summary>
        /// Unlike the add, edit and details captions, these grid captions have getters as well as
        /// setters, so the interface also lets code read them.
        /// </summary>
        string GridColumnEnabledCaption { get; set; }
        string GridColumnAlternativePolicyCaption { get; set; }
        string GridColumnOrderEnforcedCaption { get; set; }
        string GridColumnTimeoutCaption { get; set; }
        string GridColumnColorCaption { get; set; }
        string GridColumnLcdMessageCaption { get; set; }
        string GridColumnKeypadShortcutCaption { get; set; }
        string GridColumnAlternativePolicyNullText { get; set; }
    }
}
