/*
 * Contract for a Pos virtual controller tree node presenter, adding only a settable view and
 * disposal, with no node data getter of its own.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IPosVirtualControllerTreeNodeViewPresenter : ITreeNodeViewPresenter, IDisposable
    {
        IPosVirtualControllerTreeNodeView View { get; set; }
    }
}
