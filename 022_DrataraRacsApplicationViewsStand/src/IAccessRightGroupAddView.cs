/*
 * Declares the add screen for an access rights group. SetDefaultValues seeds the controls from a
 * group object, and GroupName and Description read the entered text back.
 */
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightGroupAddView

  public interface IAccessRightGroupAddView : IAddView, IAccessRightGroupAddViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightGroupAddViewEvents EventsHandler {get; set;}

    void SetDefaultValues(AccessRightsGroup accessRightGroup);

    string GroupName { get; }
    string Description { get; }
  }

  #endregion
}
