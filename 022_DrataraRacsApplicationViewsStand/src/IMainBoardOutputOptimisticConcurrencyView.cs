/*
 * Conflict view for a main board output. It takes the original, current and stored versions in one
 * call. Its lookup lists (outputs, functions, triggering modes, time units, switching frequencies
 * and signal types) are filled by separate methods.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
    public interface IMainBoardOutputOptimisticConcurrencyView: IOptimisticConcurrencyView, IMainBoardOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedOptimisticConcurrencyViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        #region Properties

        new IMainBoardOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        #endregion


        #region Methods

        void FillControls(MainBoardOutput orginal, MainBoardOutput current, MainBoardOutput stored);
        void FillOutputs(IList<Output> outputs);
        void FillFunctions(IList<Function> functions);
        void FillTriggeringModes(IList<ListItem> triggeringModes);
        void FillTimeUnits(IList<ListItem> timeUnits);
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
        /// <summary>
        /// Takes ListItem entries, whereas the output add and edit views fill signal types from
        /// SignalType objects.
        /// </summary>
        void FillSignalTypes(IList<ListItem> signalTypes);

        #endregion
    }
}
