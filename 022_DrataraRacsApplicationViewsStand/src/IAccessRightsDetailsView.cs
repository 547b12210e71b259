/*
 * Declares the details screen for an access right. FillControls loads one AccessRights object,
 * while the type, target, function and function group lookups each arrive through their own Fill
 * call. Actions go to EventsHandler.
 */
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsDetailsView

  public interface IAccessRightsDetailsView : IDetailsView, IAccessRightsDetailsViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsDetailsViewEvents EventsHandler {get; set;}

    void FillControls(AccessRights accessRights);
    void FillTypes(IList<ListItem> rightsTypes);
    void FillTargets(IList<ListItem> targets);
    void FillFunctions(IList<Function> functions);
    void FillFunctionGroups(IList<FunctionGroup> functionGroups);
  }

  #endregion
}
