/*
 * Declares the screen for choosing access rights to assign to a group. The rights arrive as an
 * array, the type choices as list items, and the grid columns are set up through InitColumns. User
 * actions go to EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupRightsAssignView

  public interface IAccessRightGroupRightsAssignView : IAssignView, IAccessRightGroupRightsAssignViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupRightsAssignViewEvents EventsHandler {get; set;}

    void FillControls(AccessRights[] accessRightses);
	  void FillTypes(IList<ListItem> types);
	  void InitColumns();
  }

  #endregion
}
