using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneInputOptimisticConcurrencyView
    /// </summary>
    public interface IAccessZoneInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessZoneInputOptimisticConcurrencyViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="orginal">The orginal.</param>
        /// <param name="current">The current.</param>
        /// <param name="stored">The stored.</param>
        void FillControls(AccessZoneInput orginal, AccessZoneInput current, AccessZoneInput stored);

        /// <summary>
        /// Fills the inputs.
        /// </summary>
        /// <param name="inputs">The inputs.</param>
        void FillInputs(IList<Dratara.Racs.Domain.MainModule.Entities.Input> inputs);

        /// <summary>
        /// Fills the functions.
        /// </summary>
        /// <param name="functions">The functions.</param>
        void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions);
    }
}
