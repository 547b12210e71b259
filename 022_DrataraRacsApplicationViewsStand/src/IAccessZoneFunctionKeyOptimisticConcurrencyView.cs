using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using System.Collections.Generic;

namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// IAccessZoneFunctionKeyOptimisticConcurrencyView
    /// </summary>
    public interface IAccessZoneFunctionKeyOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessZoneFunctionKeyOptimisticConcurrencyViewLocalizableElements, IFunctionKeyAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Gets or sets the events handler.
        /// </summary>
        /// <value>The events handler.</value>
        IAccessZoneFunctionKeyOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Fills the controls.
        /// </summary>
        /// <param name="orginal">The orginal.</param>
        /// <param name="current">The current.</param>
        /// <param name="stored">The stored.</param>
        void FillControls(AccessZoneFunctionKey orginal, AccessZoneFunctionKey current, AccessZoneFunctionKey stored);

        /// <summary>
        /// Fills the function keys.
        /// </summary>
        /// <param name="functionKeys">The function keys.</param>
        void FillFunctionKeys(IList<Dratara.Racs.Domain.MainModule.Entities.FunctionKey> functionKeys);

        /// <summary>
        /// Fills the functions.
        /// </summary>
        /// <param name="functions">The functions.</param>
        void FillFunctions(IList<Dratara.Racs.Domain.MainModule.Entities.Function> functions);
    }
}
