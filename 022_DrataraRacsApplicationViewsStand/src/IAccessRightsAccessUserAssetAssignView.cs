/*
 * Declares the screen for assigning an access right to user assets. Unlike its sibling views, its
 * EventsHandler is typed as the general IAssignViewEvents. ViewData returns the rows as a list of
 * CheckableAccessUser.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{

  #region IAccessRightsAccessUserAssetAssignView

  public interface IAccessRightsAccessUserAssetAssignView : IAssignView, IAccessRightsAccessUserAssetAssignViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAssignViewEvents EventsHandler { get; set; }

    void FillControls(string accessRightsName, CheckableAccessUser[] accessCredentialLists);
    List<CheckableAccessUser> ViewData { get; }
  }

  #endregion
}
