/*
 * Declares the screen shown when saving an access point output runs into an optimistic concurrency
 * conflict. It receives the record in three versions, plus each lookup list needed to display
 * their fields through its own Fill call. User actions go to EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Views.StandardView.Common;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessPointOutputOptimisticConcurrencyView

  public interface IAccessPointOutputOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessPointOutputOptimisticConcurrencyViewLocalizableElements, IOutputAssignedOptimisticConcurrencyViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessPointOutputOptimisticConcurrencyViewEvents EventsHandler { get; set; }

    /// <summary>
    /// The three arguments are the same record in three versions, told apart by the parameter names
    /// orginal, current and stored.
    /// </summary>
    void FillControls(AccessPointOutput orginal, AccessPointOutput current, AccessPointOutput stored);
    void FillOutputs(IList<Output> outputs);
    void FillFunctions(IList<Function> functions);
    void FillTriggeringModes(IList<ListItem> triggeringModes);
    void FillTimeUnits(IList<ListItem> timeUnits);
    void FillSwitchingFrequencies(IList<ListItem> switchingFrequencies);
    void FillSignalTypes(IList<ListItem> signalTypes);
  }

  #endregion
}
