using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to create a new Policy. Includes all localized strings.
    /// </summary>
    public interface IPolicyAddView : IAddView, IPolicyAddViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPolicyAddViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPolicyAddViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Supplies the authentication factor types that can be chosen for a step.
        /// </summary>
        void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);

        /// <summary>
        /// Disables the step buttons based on the index of the last step.
        /// </summary>
        void DisablePolicyStepsButtons(int lastStepIndex);

        CredentialAuthenticationFactorType FactorType { get; }
        /// <summary>
        /// Position of this factor within the policy steps.
        /// </summary>
        int Index { get; }
    }
}
