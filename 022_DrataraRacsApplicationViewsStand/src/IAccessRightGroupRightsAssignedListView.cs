/*
 * Declares the list of access rights already assigned to a group. It is filled with an array of
 * rights and a separate list of type items, and its actions go to the object held in
 * EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupRightsAssignedListView

  public interface IAccessRightGroupRightsAssignedListView : IAssignedListView,
    IAccessRightGroupRightsAssignedListViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupRightsAssignedListViewEvents EventsHandler { get; set; }

    void FillControls(AccessRights[] accessRightses);
    void FillTypes(IList<ListItem> types);
  }

  #endregion
}
