/*
 * Declares the screen for assigning an access right to persons. FillControls takes the right's
 * name and the CheckableAccessUserPerson rows, and ViewData returns those rows as a List. Actions
 * go to EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAccessUserPersonAssignView

  public interface IAccessRightsAccessUserPersonAssignView : IAssignView, IAccessRightsAccessUserPersonAssignViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsAccessUserPersonAssignViewEvents EventsHandler {get; set;}

    void FillControls(string accessRightsName, CheckableAccessUserPerson[] accessPersons);
    List<CheckableAccessUserPerson> ViewData { get; }
  }

  #endregion
}
