/*
 * Defines the screen that changes an existing authentication policy. It repeats the add contract's
 * lists and get-only inputs, but in place of SetDefaultValues it has FillControls, which loads the
 * policy together with a list of Policy entities. The caller sets the starting state through that
 * call and then reads the edited values back through the properties. Captions arrive through
 * set-only members, and user actions go to EventsHandler.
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
    public interface IAuthenticationPolicyEditView : IEditView, IAuthenticationPolicyEditViewLocalizableElements
    {
        IAuthenticationPolicyEditViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Takes one AuthenticationPolicy and a concrete List of the separate Policy type;
        /// FillAuthenticationPolicies below takes an IList instead.
        /// </summary>
        void FillControls(Domain.MainModule.Entities.AuthenticationPolicy authenticationPolicy, List<Domain.MainModule.Entities.Policy> policies);
        void FillAuthenticationPolicies(IList<Domain.MainModule.Entities.AuthenticationPolicy> authenticationPolicies);
        void FillObjects(IList<Dratara.Domain.Core.NamedEntityBase> objects, bool selectAll = false);
        void FillKeypadShortcutValues(List<Entities.ParameterValue> keypadShorcutValues);
        List<int> GetAssignedPoliciesIds(int id);

        string PolicyName { get; }
        bool Enabled { get; }
        int? Color { get; }
        int? AlternativePolicyId { get; }
        bool OrderEnforced { get; }
        int Timeout { get; }
        string LcdMessage { get; }
        /// <summary>
        /// A short, narrower than the int used for Timeout and the nullable ints used for Color and
        /// AlternativePolicyId.
        /// </summary>
        short KeypadShortcut { get; }
        string Description { get; }
    }

    public interface IAuthenticationPolicyEditViewEvents : IEditViewEvents
    {
        void OnTestCommand();
    }

    public interface IAuthenticationPolicyEditViewLocalizableElements : IEditViewLocalizableElements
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
        string ComboBoxAlternativePolicyColumnNameCaption { set; }
        string LabelStep1 { set; }
        string LabelStep2 { set; }
        string LabelStep3 { set; }
        string LabelStep4 { set; }
        string ButtonSelectAllText { set; }
        string ButtonUnselectAllText { set; }
        string GroupLoginStepsLabel { set; }
        string ClearButtonText { set; }
    }
}
