/*
 * Adds two composite-command operations to the base tree node actions.
 */
namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;

    public interface ICompositeCommandTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        /// <summary>
        /// Reports its outcome as an OperationResult, while CommandContainsAnyItem answers with a
        /// plain bool.
        /// </summary>
        OperationResult ShowModalExecuteCompositeCommandView();

        bool CommandContainsAnyItem();
    }
}
