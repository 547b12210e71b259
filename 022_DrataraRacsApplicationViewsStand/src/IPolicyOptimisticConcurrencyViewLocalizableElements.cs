using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for views used to handle <see cref="Policy"/> optimistic concurrency. Includes all localized strings.
    /// </summary>
    public interface IPolicyOptimisticConcurrencyViewLocalizableElements : IOptimisticConcurrencyViewLocalizableElements
    {
        /// <summary>
        /// Column captions for the grid that compares the policy versions.
        /// </summary>
        string GridColumnFactorTypeCaption { get; set; }

        string GridColumnIndexCaption { get; set; }
    }
}
