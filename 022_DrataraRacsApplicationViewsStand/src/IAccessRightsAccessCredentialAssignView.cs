/*
 * Declares the screen for assigning an access right to credentials. FillControls takes the right's
 * name together with the checkable credential rows, and FillCredentialDisabledList supplies a
 * separate list of items. User actions go to EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAccessCredentialAssignView

  public interface IAccessRightsAccessCredentialAssignView : IAssignView,
    IAccessRightsAccessCredentialAssignViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsAccessCredentialAssignViewEvents EventsHandler {get; set;}

    void FillControls(string accessRightsName, CheckableAccessCredential[] accessCredentialLists);
    void FillCredentialDisabledList(IList<ListItem> listItems);
  }

  #endregion
}
