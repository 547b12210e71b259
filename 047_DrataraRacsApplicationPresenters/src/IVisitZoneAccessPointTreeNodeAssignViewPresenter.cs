/*
 * Declares the presenter for a visit zone access point node in an assign view, built on
 * ITreeNodeAssignViewPresenter with a typed View and GetNodeData.
 */
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Application.Views.TreeView;
using System;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IVisitZoneAccessPointTreeNodeAssignViewPresenter : ITreeNodeAssignViewPresenter, IBaseTreeNodeViewPresenter, ICommandTarget, Dratara.Application.Commands.System.ISystemObject, IDisposable
    {
        IVisitZoneAccessPointTreeNodeAssignView View { get; set; }

        TreeNodeData GetNodeData();
    }
}
