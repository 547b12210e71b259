/*
 * Composes the object map node presenter from view binding, actions, command states and view
 * states for editing map elements. The edit action returns an EditViewDialogResult, and separate
 * methods log and show an editing error. EditMapElementsCommandState and StateMapElementsEditing
 * are the matching command state and view state.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IObjectMapTreeNodeViewPresenter : ITreeNodeViewPresenter, IObjectMapTreeNodeViewPresenterActions, IObjectMapTreeNodeViewPresenterCommandStates, IObjectMapTreeNodeViewPresenterFSM
    {
        new IObjectMapTreeNodeView View { get; set; }
        new TreeNodeData GetNodeData();
    }

    public interface IObjectMapTreeNodeViewPresenterActions : ITreeNodeViewPresenterActions
    {
        EditViewDialogResult ShowModalMapElementsEditView();
        /// <summary>
        /// Logging and showing the error are separate calls, so a caller can do one without the
        /// other and has to make both calls to get both.
        /// </summary>
        void LogEditingMapElementsError();

        void ShowEditingMapElementsError();
    }

    public interface IObjectMapTreeNodeViewPresenterCommandStates : ITreeNodeViewPresenterCommandStates
    {
        CommandState EditMapElementsCommandState { get; set; }
    }

    public interface IObjectMapTreeNodeViewPresenterFSM : ITreeNodeViewPresenterFSM
    {
        ITreeNodeViewState StateMapElementsEditing { get; }
    }
}
