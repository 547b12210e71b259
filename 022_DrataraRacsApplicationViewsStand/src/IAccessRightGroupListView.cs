/*
 * Declares the list of access rights groups. It is filled with an array of groups in one call, and
 * user actions go to IAccessRightGroupListViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupListView

  public interface IAccessRightGroupListView : IListView, IAccessRightGroupListViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupListViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsGroup[] accessRightsGroups);
  }

  #endregion
}
