/*
 * Declares the list of persons that hold an access right. Rows arrive as AccessRightsUserViewData,
 * the object types as SystemObject entries, and InitColumns sets up the grid. Actions go to
 * EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAssignedAccessPersonsListView

  public interface IAccessRightsAssignedAccessPersonsListView : IAssignedListView, IAccessRightsAssignedAccessPersonsListViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsAssignedAccessPersonsListViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsUserViewData[] accessPersons);
    void InitColumns();
    void FillObjectTypes(IList<SystemObject> systemObjects);
  }

  #endregion
}
