/*
 * Defines the contract for the screen that creates an authentication policy. The caller fills the
 * choice lists and defaults through the Fill and SetDefaultValues methods, then reads the user's
 * input back through the get-only properties. User actions go to the object assigned to
 * EventsHandler, and captions come in through set-only members that cannot be read back.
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
    public interface IAuthenticationPolicyAddView : IAddView, IAuthenticationPolicyAddViewLocalizableElements
    {
        /// <summary>
        /// Settable, so the caller can attach its own handler object after the view exists.
        /// </summary>
        IAuthenticationPolicyAddViewEvents EventsHandler { get; set; }

        void FillAuthenticationPolicies(IList<Domain.MainModule.Entities.AuthenticationPolicy> authenticationPolicies);
        /// <summary>
        /// selectAll defaults to false, and a call through this interface that omits it passes
        /// false.
        /// </summary>
        void FillObjects(IList<Dratara.Domain.Core.NamedEntityBase> objects, bool selectAll = false);
        /// <summary>
        /// Entities is the alias for Dratara.Domain.Core.Entities, so ParameterValue comes from
        /// there. The alias applies only when Entities starts a name, so it does not touch the
        /// Domain.MainModule.Entities path used for the policy types.
        /// </summary>
        void FillKeypadShortcutValues(List<Entities.ParameterValue> keypadShorcutValues);
        void SetDefaultValues(Domain.MainModule.Entities.AuthenticationPolicy authenticationPolicy);
        List<int> GetAssignedPoliciesIds(int id);

        string PolicyName { get; }
        bool Enabled { get; }
        int? Color { get; }
        /// <summary>
        /// Nullable, so the view can report that no alternative policy is chosen; it pairs with the
        /// NullAlternativePolicyText setter below.
        /// </summary>
        int? AlternativePolicyId { get; }
        bool OrderEnforced { get; }
        int Timeout { get; }
        string LcdMessage { get; }
        short KeypadShortcut { get; }
        string Description { get; }
    }

    public interface IAuthenticationPolicyAddViewEvents : IAddViewEvents
    {
        void OnTestCommand();
    }

    public interface IAuthenticationPolicyAddViewLocalizableElements : IAddViewLocalizableElements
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
        string NullAlternativePolicyText { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }
        string LabelStep1 { set; }
        string LabelStep2 { set; }
        string LabelStep3 { set; }
        string LabelStep4 { set; }
        string ClearButtonText { set; }
        string GroupLoginStepsLabel { set; }
        string ComboBoxAlternativePolicyColumnNameCaption { set; }
    }

}
