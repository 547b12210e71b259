/*
 * Declares the add screen for an access right. The presenter seeds defaults with SetDefaultValues,
 * fills the type, target, function and function group lists, and reads each entered field back
 * through read-only properties. Type and Target come back as bytes, the function code and group id
 * as nullable ints, and the activation and expiry times as nullable DateTime values, so those
 * fields can read as null.
 */
using System;
using System.Collections.Generic;

using Dratara.Application.Views.StandardView.Core;
using Dratara.Domain.Core.Entities;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessRightsAddView

  public interface IAccessRightsAddView : IAddView, IAccessRightsAddViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessRightsAddViewEvents EventsHandler {get; set;}

    void SetDefaultValues(AccessRights accessRights);
    void FillTypes(IList<ListItem> rightsTypes);
    void FillTargets(IList<ListItem> targets);
    void FillFunctions(IList<Function> functions);
    void FillFunctionGroups(IList<FunctionGroup> functionGroups);
    /// <summary>
    /// Takes a title and a sequence of function names, separate from the Function list filled
    /// above.
    /// </summary>
    void FillFunctionsListForGroup(string title, IEnumerable<string> functions);
    
    string RightsName {get;}
    bool Enable {get;}
    byte Type {get;}
    byte Target {get;}
    int? FunctionCode { get; }
    int? FunctionGroupID { get; }
    bool IncludeAuthorizationForAllRules {get;}
    bool IncludeAuthorizationForAllAccessPoints {get;}
    bool IncludeAuthorizationForAllFunctionParameters {get;}
    DateTime? ActivationTime {get;}
    DateTime? ExpiryTime {get;}
    string Description {get;}

    /// <summary>
    /// These two methods take a flag from the presenter for the matching include-all authorization
    /// options.
    /// </summary>
    void ActiveIncludeAuthorizationForAllAccessPoints(bool active);
    void ActiveIncludeAuthorizationForAllFunctionParameters(bool active);
  }

  #endregion
}
