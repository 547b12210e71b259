/*
 * Defines the screen that shows one authentication policy: FillControls hands over the whole
 * entity at once and FillKeypadShortcutValues supplies the shortcut choices. Unlike the add and
 * edit contracts it has no get-only input properties, so no user input is read back through it.
 */
#region Usings

using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView.Common;
using Dratara.Application.Views.StandardView.Core;
using Entities=Dratara.Domain.Core.Entities;


#endregion

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IAuthenticationPolicyDetailsView : IDetailsView, IAuthenticationPolicyDetailsViewLocalizableElements
    {
        IAuthenticationPolicyDetailsViewEvents EventsHandler { get; set; }
        void FillControls(Domain.MainModule.Entities.AuthenticationPolicy authenticationPolicy);
        void FillKeypadShortcutValues(System.Collections.Generic.List<Entities.ParameterValue> keypadShorcutValues);
    }

    public interface IAuthenticationPolicyDetailsViewEvents : IDetailsViewEvents
    {
        void OnTestCommand();
    }

    public interface IAuthenticationPolicyDetailsViewLocalizableElements : IDetailsViewLocalizableElements
    {
        string LabelName { set; }
        string LabelEnabled { set; }
        string LabelColor { set; }
        string LabelAlternativePolicyId { set; }
        string LabelOrderEnforced { set; }
        string LabelTimeout { set; }
        string LabelLcdMessage { set; }
        string LabelKeypadShortcut { set; }
        string LabelDescription { set; }
        string GroupGeneralText { set; }
        string GroupAdvancedText { set; }
        /// <summary>
        /// Spelled NullAlternativPolicyText here, unlike NullAlternativePolicyText in the add and
        /// edit contracts, so code setting captions on several views must use each name as it
        /// stands.
        /// </summary>
        string NullAlternativPolicyText { set; }
    }
}
