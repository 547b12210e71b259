/*
 * Serves as the base for root tree nodes that show one kind of alarm system object. Subclasses
 * must supply the node's data load, the child data load, adding a child node and the system object
 * code. The base provides the typed View accessor, GetNodeData and the sort-order lookup.
 * GetNodeData runs the current state's update from the datasource, and that update depends on the
 * subclass's load methods.
 */
using System;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Entities.SummaryState;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Colors;
using Dratara.Application.Services.Images;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.Core.Modal.Dialog;
using Dratara.Application.Presenters.Core.ParentViewReturnDataTransfers;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Services.Core.Configuration;
using Dratara.Application.Services.Core.Misc;
using Dratara.Application.Services.Core.Logging;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Views.TreeView.Core.TreeNode.ContextMenuStrip;
using Dratara.Application.Presenters.Core.ModalDialog;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Racs.Application.Services.Core;
using Dratara.Racs.Application.Services.Data.Reports;
using Dratara.Racs.Application.Services.SystemMonitore;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Communication;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Timing;
using Dratara.Application.Services.ModalDialog;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Restricting T to IRootAlarmSystemObjectsTreeNodeView keeps the View property's cast
    /// consistent with the view type the base presenter works with.
    /// </summary>
    public abstract class RootAlarmSystemObjectsTreeNodeViewPresenter<T> : RootTreeNodeViewPresenter<T>, IRootAlarmSystemObjectsTreeNodeViewPresenter
        where T : IRootAlarmSystemObjectsTreeNodeView
    {
        private readonly TreeNodeImage[] _usedNodeImages;

        private AddViewDialogResult _modalAddingViewResult;

        protected RootAlarmSystemObjectsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
        }
        #region S.Local.Impl. of base abstract class methods
        /// <summary>
        /// Re-declared abstract so that each concrete root node must load its own node data.
        /// </summary>
        public abstract override GetDataFromDatasourceResult GetNodeDataFromDatasource();
        
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion
        #region S.Local.Impl. of A.Domain.Common.View.IView
        /// <summary>
        /// The getter casts base.View and throws InvalidCastException for any other view type. The
        /// setter writes through to base.View.
        /// </summary>
        public IRootAlarmSystemObjectsTreeNodeView View
        {
            get { return (IRootAlarmSystemObjectsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        #endregion
        #region S.IRootAlarmSystemObjectsTreeNodeViewPresenter Members
        /// <summary>
        /// Runs the current state's UpdateViewFromDatasource first, so the returned NodeData
        /// reflects that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        #endregion
        public override Dratara.Application.Presenters.Core.AddViewDialogResult ShowModalAddingView()
        {
            throw new NotImplementedException();
        }
        public override void ShowDocumentView()
        {
        }
        /// <summary>
        /// Each subclass builds its own child node list. It may read SortChildsByCaption to choose
        /// the order.
        /// </summary>
        public abstract override GetDataFromDatasourceResult GetChildNodesDataFromDatasource();
        /// <summary>
        /// Calls the server on each read, so a change to the navigation tree sort parameter applies
        /// the next time children are loaded. The result is true only for
        /// SortByField.AlphabeticalOrder.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                // get sort method from database system params
                SortByField sortField = systemParametersService.GetNavigationTreeSortByField();

                return sortField == SortByField.AlphabeticalOrder;
            }
        }
        /// <summary>
        /// Abstract because only the subclass knows which entity was added and how to build its
        /// node data.
        /// </summary>
        public abstract override void AddChildNodeAndSelectIt();
        /// <summary>
        /// Each subclass returns the code identifying its kind of system object.
        /// </summary>
        public abstract override short SystemObjectCode
        {
            get;
        }
    }
}
