/*
 * Declares the details screen for an access rights group. It is filled from a single
 * AccessRightsGroup and reports actions to EventsHandler.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupDetailsView

  public interface IAccessRightGroupDetailsView : IDetailsView, IAccessRightGroupDetailsViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupDetailsViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsGroup accessRightsGroup);
  }

  #endregion
}
