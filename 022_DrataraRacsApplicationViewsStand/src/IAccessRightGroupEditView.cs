/*
 * Declares the edit screen for an access rights group. FillControls loads an existing group, and
 * the read-only GroupName and Description properties return the user's changes.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupEditView

  public interface IAccessRightGroupEditView : IEditView, IAccessRightGroupEditViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupEditViewEvents EventsHandler {get; set;}

    void FillControls(AccessRightsGroup accessRightsGroup);

    string GroupName {get;}
    string Description {get;}
  }

  #endregion
}
