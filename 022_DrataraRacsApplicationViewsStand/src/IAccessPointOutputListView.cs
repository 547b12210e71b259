/*
 * Declares the list screen for outputs assigned to an access point. The rows arrive as an array in
 * FillControls, while outputs and functions come through separate calls. User actions go to the
 * IAccessPointOutputListViewEvents object held in EventsHandler.
 */
using System.Collections.Generic;
using Dratara.Application.Views.StandardView.Core;
using Dratara.Racs.Application.Views.StandardView.Common;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessPointOutputListView

  public interface IAccessPointOutputListView : IListView, IListViewLocalizableElements, IOutputAssignedListViewLocalizableElements
  {
    /// <summary>
    /// Gets or sets events handler.
    /// </summary>
    IAccessPointOutputListViewEvents EventsHandler { get; set; }
   
    void FillControls(
      AccessPointOutput[] accessPointOutputs);
    void FillOutputs(IList<Output> outputs);
    void FillFunctions(IList<Function> functions);
  }

  #endregion
}
