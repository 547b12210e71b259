/*
 * Presents the operators folder at the root of the administration tree. It talks to the server
 * through IOperatorProxyService: Count builds the folder node, GetAll builds one child node per
 * operator, and GetListItemById builds the node for a newly added operator. Adding works in two
 * steps: ShowModalAddingView runs the add dialog and records the new row id, then
 * AddChildNodeAndSelectIt loads that row and hands its node to the base class. ShowDocumentView
 * opens the operators master-details view, reusing an open instance if one exists.
 */
#region Usings
using System;
using System.Collections.Generic;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Common.Properties;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Domain.Security.Entities;
using Dratara.Domain.Security.Localization;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Infrastructure.Logging;
#endregion
namespace Dratara.Application.Presenters.TreeView.Common
{
#region RootOperatorsTreeNodeViewPresenter
    public class RootOperatorsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootOperatorsTreeNodeView>, IRootOperatorsTreeNodeViewPresenter
    {
        private const string OPERATOR_FOLDER_IMAGE_KEY = "OperatorFolder";
        private const string OPERATORS_IMAGE_KEY = "Operator";
        /// <summary>
        /// Images this presenter supplies to the tree; every ImageKey set on a node must match one
        /// of these two keys.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView right after
        /// ShowDialog returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        public RootOperatorsTreeNodeViewPresenter(IServiceProvider services, string viewParameters) 
                                          : base(services, viewParameters) 
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage {Image = Resources.operator_24x16, Key = OPERATOR_FOLDER_IMAGE_KEY}, 
                new TreeNodeImage {Image = Resources.operator_16x16, Key = OPERATORS_IMAGE_KEY},
            };
        }
        /// <summary>
        /// Fetches only the operator count, not the list, so the folder node is built without
        /// loading every operator. The folder has a null Id; on any exception the error goes to
        /// LastException and Failure is returned.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOperatorProxyService operatorsService = serverProxy.GetService<IOperatorProxyService>();
            try
            {
                this.NodeData = new TreeNodeData
                {
                    Caption = SecurityObjectsNamesLocalization.OperatorPlural,
                    ChildNodesCount = operatorsService.Count(),
                    Id = null,
                    ImageKey = OPERATOR_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootOperatorsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Failure;
            }
        }
        /// <summary>
        /// A fresh add presenter is created on each call; LastAddedRowId is updated only when the
        /// dialog result is OK, so on Cancel it keeps its earlier value.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IOperatorAddViewPresenter addViewPresenter = presenterManager.CreatePresenterInstance<IOperatorAddViewPresenter>(null);
            addViewPresenter.ShowDialog(AddDialogResultCallback);
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                LastAddedRowId = addViewPresenter.AddedRowId;
            return _modalAddingViewResult;
        }
        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }
        /// <summary>
        /// Replaces NodeData with the new operator's node before calling the base, so afterwards
        /// NodeData describes the child rather than the folder. Failures are stored in
        /// LastException and not rethrown, and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOperatorProxyService operatorsService = serverProxy.GetService<IOperatorProxyService>();
            try
            {
                IOperator newOperator = operatorsService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = newOperator.DisplayName,
                    ChildNodesCount = 0,
                    Id = newOperator.ID,
                    ImageKey = OPERATORS_IMAGE_KEY,
                    ViewType = typeof(IOperatorTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }
        /// <summary>
        /// Reuses an existing master-details presenter if the manager has one, otherwise creates
        /// it, then shows it for operators under the plural caption.
        /// </summary>
        public override void ShowDocumentView()
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IOperatorsMasterDetailsViewPresenter presenter = presenterManager.GetPresenterInstance<IOperatorsMasterDetailsViewPresenter>(null) ??
                                                             presenterManager.CreatePresenterInstance<IOperatorsMasterDetailsViewPresenter>(null);
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SecurityObjectsNamesLocalization.OperatorPlural,
                ParametersType = MasterDetailsViewParametersType.Operator
            };
            presenter.ShowView(ShowMode.Normal, viewParameters, null);
        }
        /// <summary>
        /// Copies GetAll into a List to use ConvertAll, giving one leaf node per operator in the
        /// order the service returns them; an empty result gives an empty array. Captions are
        /// DisplayName prefixed with the operator ID.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IOperatorProxyService operatorsService = serverProxy.GetService<IOperatorProxyService>();
            try
            {
                var operators = new List<Operator>(operatorsService.GetAll());
                ChildNodesData = operators.ConvertAll(op => new TreeNodeData 
                                        {
                                            Caption = op.DisplayName.PrefixWith(op.ID),
                                            ChildNodesCount = 0,
                                            Id = op.ID,
                                            ImageKey = OPERATORS_IMAGE_KEY,
                                            ViewType = typeof(IOperatorTreeNodeView)
                                        }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.Failure;
            }
        }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        new public IRootOperatorsTreeNodeView View
        {
            get { return (IRootOperatorsTreeNodeView) base.View; }
            set { base.View = value; }
        }
        public override short SystemObjectCode
        {
            get { return TreeViewSystemObjectCode.TreeViewOperatorsTreeViewPresenter; }
        }
    }
#endregion
}
