using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    using Dratara.Application.Views.StandardView.Core;
    using Dratara.Racs.Domain.MainModule.Entities;

    /// <summary>
    /// A common interface for views used to handle <see cref="Policy"/> optimistic concurrency. Includes all localized strings.
    /// </summary>
    public interface IPolicyOptimisticConcurrencyView : IOptimisticConcurrencyView, IPolicyOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Event handler which will be an <see cref="IPolicyOptimisticConcurrencyViewEvents"/> instance. Derived classes should
        /// set this property.
        /// </summary>
        new IPolicyOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Shows the original, current and stored policy versions side by side to resolve edits
        /// made at the same time.
        /// </summary>
        void FillControls(Policy orginal, Policy current, Policy stored);
        /// <summary>
        /// Supplies the factor types used to show them by name in the comparison.
        /// </summary>
        void FillFactorTypes(IList<CredentialAuthenticationFactorType> factorTypes);
    }
}
