/*
 * Declares the screen for assigning an access right to user groups. FillControls loads the right's
 * name and the CheckableAccessUser rows, and ViewData returns the rows as a List for the presenter
 * to read.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{

  #region IAccessRightsAccessUserGroupAssignView

  public interface IAccessRightsAccessUserGroupAssignView : IAssignView, IAccessRightsAccessUserGroupAssignViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsAccessUserGroupAssignViewEvents EventsHandler { get; set; }

    void FillControls(string accessRightsName, CheckableAccessUser[] accessCredentialLists);
    List<CheckableAccessUser> ViewData { get; }
  }

  #endregion
}
