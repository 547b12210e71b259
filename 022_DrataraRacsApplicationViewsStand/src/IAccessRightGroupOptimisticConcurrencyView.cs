/*
 * Declares the optimistic concurrency conflict screen for an access rights group. FillControls
 * receives the group as first loaded, as edited now and as stored, in that argument order.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupOptimisticConcurrencyView

  public interface IAccessRightGroupOptimisticConcurrencyView : IOptimisticConcurrencyView, IAccessRightGroupOptimisticConcurrencyViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupOptimisticConcurrencyViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsGroup orginal, AccessRightsGroup current, AccessRightsGroup stored);
  }

  #endregion
}
