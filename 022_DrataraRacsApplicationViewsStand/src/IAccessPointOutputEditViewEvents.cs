/*
 * Lists the callbacks the access point output edit view sends to its handler, one per user command
 * or control change, on top of the shared edit callbacks inherited from IEditViewEvents.
 */
using Dratara.Application.Views.StandardView.Core;

namespace Dratara.Racs.Application.Views.StandardView
{
  #region IAccessPointOutputEditViewEvents

  public interface IAccessPointOutputEditViewEvents : IEditViewEvents
  {
    void OnTestCommand();

    void OnTriggeringModeChanged();

    void OnTriggeringTimeChanged();

    void OnTriggeringTimeUnitChanged();

    void OnSignalTypeChanged();

    void OnOutputChanged();

    void OnFunctionChanged();

    void OnShowOutputAddView();

    void OnShowOutputEditView();

    void OnModulationParameterChanged();

    void OnViewFilled();
  }

  #endregion
}
