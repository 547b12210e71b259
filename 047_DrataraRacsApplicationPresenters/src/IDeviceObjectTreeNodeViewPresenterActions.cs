/*
 * Actions for a device object node. It has a modal dialog for choosing output-pattern parameters,
 * operations that set the pattern and refresh the output, and a check for binary-with-modulation
 * outputs.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IDeviceObjectTreeNodeViewPresenterActions : Dratara.Application.Presenters.TreeView.Core.ITreeNodeViewPresenterActions
    {
        Dratara.Application.Presenters.Core.EditViewDialogResult ShowModalSelectParametersToSetOutputPattern();
        Dratara.Application.Presenters.Core.OperationResult SetOutputPattern();
        Dratara.Application.Presenters.Core.OperationResult RefreshOutput();
        bool IsSelectedOutputBinaryWithModulation();
    }
}
