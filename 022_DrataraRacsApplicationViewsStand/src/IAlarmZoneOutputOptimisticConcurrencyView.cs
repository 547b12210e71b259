using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.StandardView;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Application.Views.StandardView;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;


namespace Dratara.Racs.Application.Views.StandardView
{
    /// <summary>
    /// Dialog shown when an alarm zone output link was changed by someone else, comparing the
    /// original, current and stored versions.
    /// </summary>
    public interface IAlarmZoneOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, IOptimisticConcurrencyViewLocalizableElements, IAlarmZoneOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedOptimisticConcurrencyViewLocalizableElements, IOutputAssignedListViewLocalizableElements
    {
        /// <summary>
        /// Set by the presenter before the dialog is shown, so the view can raise its events.
        /// </summary>
        IAlarmZoneOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillControls(AlarmZoneOutput orginal, AlarmZoneOutput current, AlarmZoneOutput stored);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillOutputs(IList<Output> outputs);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillFunctions(IList<Function> functions);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillTriggeringModes(IList<ListItem> triggeringModes);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillTimeUnits(IList<ListItem> timeUnits);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);

        /// <summary>
        /// Updates user interface
        /// </summary>
        void FillSignalTypes(IList<ListItem> signalTypes);
    }
}
