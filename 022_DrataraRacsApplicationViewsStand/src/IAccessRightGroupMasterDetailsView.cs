/*
 * Declares the screen that combines the group list with its detail tabs. ToggleOrganizationsTab
 * receives a flag from the presenter that enables or disables the organizations tab.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupMasterDetailsView

  public interface IAccessRightGroupMasterDetailsView : IMasterDetailsView, IAccessRightGroupMasterDetailsViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupMasterDetailsViewEvents EventsHandler {get; set;}

    void ToggleOrganizationsTab(bool enable);
  }

  #endregion
}
