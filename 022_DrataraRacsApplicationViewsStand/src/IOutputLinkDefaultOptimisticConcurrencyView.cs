using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// A common interface for view used to handle <see cref="OutputLinkDefault"/> optimistic concurrency. Includes all localized strings.
    /// </summary>
    public interface IOutputLinkDefaultOptimisticConcurrencyView : IOptimisticConcurrencyView, IOutputLinkDefaultOptimisticConcurrencyViewLocalizableElements

    {
        /// <summary>
        /// Event handler which will be an <see cref="IOutputLinkDefaultOptimisticConcurrencyViewEvents"/> instance. Derived classes should
        /// set this property.
        /// </summary>
        new IOutputLinkDefaultOptimisticConcurrencyViewEvents EventsHandler { get; set; }
        /// <summary>
        /// Fill comparison controls with given objects
        /// </summary>
        void FillControls(OutputLinkDefault orginal, OutputLinkDefault current, OutputLinkDefault stored);


    }
}
