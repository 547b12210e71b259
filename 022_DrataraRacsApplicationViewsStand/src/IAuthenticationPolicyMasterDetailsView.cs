/*
 * Defines the outer screen that pairs a list with a details pane for authentication policies. Its
 * own members are the events handler and four set-only captions, for two group headers and two
 * tabs.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;

#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAuthenticationPolicyMasterDetailsView : IMasterDetailsView, IAuthenticationPolicyMasterDetailsViewLocalizableElements
    {
        IAuthenticationPolicyMasterDetailsViewEvents EventsHandler { get; set; }
    }

    public interface IAuthenticationPolicyMasterDetailsViewEvents : IMasterDetailsViewEvents
    {
        void OnTestCommand();
    }

    /// <summary>
    /// Inherits no base localizable-elements interface, so it carries just these four captions.
    /// </summary>
    public interface IAuthenticationPolicyMasterDetailsViewLocalizableElements
    {
        string ListGroupHeaderText { set; }
        string DetailsGroupHeaderText { set; }
        string TabDetailsText { set; }
        string TabPoliciesText { set; }
    }
}
