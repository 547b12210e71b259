using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for all views used to edit an existing Policy.  Includes all localized strings.
    /// </summary>
    public interface IPolicyEditView : IEditView, IPolicyEditViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPolicyEditViewEvents"/> instance. Concrete controller class should
        /// set this property.
        /// </summary>
        new IPolicyEditViewEvents EventsHandler { get; set; }


        /// <summary>
        /// Loads the policy being edited into the form.
        /// </summary>
        void FillControls(Policy policy);
        void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);

        CredentialAuthenticationFactorType FactorType { get; }
        /// <summary>
        /// Position of this factor within the policy steps.
        /// </summary>
        int Index { get; }
    }
}
