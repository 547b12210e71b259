/*
 * Declares the list of credentials that hold an access right. Rows arrive as
 * AccessRightsCredentialViewData, the object types as SystemObject entries, and InitColumns sets
 * up the grid. Actions go to EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAssignedAccessCredentialsListView

  public interface IAccessRightsAssignedAccessCredentialsListView : IAssignedListView,
    IAccessRightsAssignedAccessCredentialsListViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsAssignedAccessCredentialsListViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsCredentialViewData[] accessCredentials);
    void InitColumns();
    void FillObjectTypes(IList<SystemObject> systemObjects);
  }

  #endregion
}
