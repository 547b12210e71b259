/*
 * Declares the list of user assets that hold an access right. Rows arrive as
 * AccessRightsUserViewData, the object types as SystemObject entries, and InitColumns sets up the
 * grid.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAssignedAccessAssetsListView

  public interface IAccessRightsAssignedAccessAssetsListView : IAssignedListView, IAccessRightsAssignedAccessAssetsListViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsAssignedAccessAssetsListViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsUserViewData[] accessAssests);
    void InitColumns();
    void FillObjectTypes(IList<SystemObject> systemObjects);
  }

  #endregion
}
