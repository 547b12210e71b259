/*
 * Declares the presenter contract for the time zone root node. It holds a read-write typed view
 * and two TreeNodeData accessors, and it inherits the shared root, command-target, system-object
 * and disposal contracts.
 */
using System;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Application.Commands.System;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.BusinessObjectModel;
using CustomizedEntities=Dratara.Racs.Application.Services.Data.Presenters.CustomizedEntities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public interface IRootKoneTimeZoneTreeNodeViewPresenter : IRootTreeNodeViewPresenter, ICommandTarget, ISystemObject, IDisposable
    {
        /// <summary>
        /// View 
        /// </summary>
        IRootKoneTimeZoneTreeNodeView View { get; set; }

        TreeNodeData GetNodeData();
        /// <summary>
        /// Has the same return type as GetNodeData, so any code that accepts TreeNodeData works
        /// with either call.
        /// </summary>
        TreeNodeData GetNodeDataWithoutViewUpdate();
    }
}
