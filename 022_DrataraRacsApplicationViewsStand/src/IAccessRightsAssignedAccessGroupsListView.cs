/*
 * Declares the list of groups that hold an access right. Its EventsHandler is typed as the general
 * IAssignedListViewEvents, and rows arrive as AccessRightsGroupViewData together with SystemObject
 * types.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAssignedAccessGroupsListView

  public interface IAccessRightsAssignedAccessGroupsListView : IAssignedListView, IAccessRightsAssignedAccessGroupsListViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAssignedListViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsGroupViewData[] accessGroups);
    void InitColumns();
    void FillObjectTypes(IList<SystemObject> systemObjects);
  }

  #endregion
}
