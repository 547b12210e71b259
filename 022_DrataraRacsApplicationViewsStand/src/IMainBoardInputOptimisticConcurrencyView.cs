/*
 * Conflict view for a main board input. It shows three versions of the record at once and needs
 * the input and function lookups filled separately.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardInputOptimisticConcurrencyView : IOptimisticConcurrencyView, IMainBoardInputOptimisticConcurrencyViewLocalizableElements, IInputAssignedListViewLocalizableElements
    {
        #region Properties

        IMainBoardInputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        #endregion

        #region Methods

        /// <summary>
        /// Expects the three versions in the order original, current, stored.
        /// </summary>
        void FillControls(MainBoardInput orginal, MainBoardInput current, MainBoardInput stored);
        void FillInputs(IList<Input> inputs);
        void FillFunctions(IList<Function> functions);

        #endregion
    }
}
