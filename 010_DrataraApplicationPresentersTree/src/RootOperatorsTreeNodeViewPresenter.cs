/*
 * Presents the root folder node under which operators are listed, together with its commands. The
 * node's own data is a localized plural caption, a null Id and a child count from the operator
 * proxy. Child nodes come from the full operator tree list, with each image key chosen by the
 * operator's ChildrenCount. A new operator reaches the tree through the add dialog or through an
 * observer Added notification. Both paths set LastAddedRowId and then call
 * AddChildNodeAndSelectIt. The document view opens one master-details view of all operators.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Security.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Security.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Application.Presenters.TreeView.Common
{
    public class RootOperatorsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootOperatorsTreeNodeView>,
        IRootOperatorsTreeNodeViewPresenter, IRootOperatorsTreeNodeViewEvents
    {
        #region Protected constants declarations
        /// <summary>
        /// Image keys for the folder, for operators with ChildrenCount 0, and for operators with a
        /// positive ChildrenCount. They are protected, so derived presenters can reuse them.
        /// </summary>
        protected const string OPERATOR_FOLDER_IMAGE_KEY = "OperatorFolder";
        protected const string OPERATOR_IMAGE_KEY = "Operator";
        protected const string OPERATOR_ASSIGNED_IMAGE_KEY = "OperatorAssigned";
        #endregion

        #region Private fields declarations
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Private fields declarations
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructors
        public RootOperatorsTreeNodeViewPresenter(
            IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Both registered entries use the same image resource and differ only by key.
            _usedNodeImages = new[]
                          {
                              new TreeNodeImage
                                  {
                                      Image = Properties.Resources.operator_16x16,
                                      Key = OPERATOR_FOLDER_IMAGE_KEY
                                  },
                              new TreeNodeImage
                                  {
                                      Image = Properties.Resources.operator_16x16,
                                      Key = OPERATOR_ASSIGNED_IMAGE_KEY
                                  },
                          };
        }
        #endregion

        #region Overridden operations
        /// <summary>
        /// Builds the root node's data. Count() is a proxy call made on every refresh, and any
        /// exception gives Error with LastException set.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var operatorProxyService = serverProxy.GetService<IOperatorProxyService>();

            try
            {
                NodeData = new TreeNodeData
                               {
                                   Caption = SecurityObjectsNamesLocalization.OperatorPlural,
                                   ChildNodesCount = operatorProxyService.Count(),
                                   Id = null,
                                   ImageKey = OPERATOR_FOLDER_IMAGE_KEY,
                                   ViewType = typeof(IRootOperatorsTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same flow as the role add dialog: a new operator add presenter is created, and on
        /// Accepted its AddedRowId becomes LastAddedRowId.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var addViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IOperatorAddViewPresenter>(null);

            addViewPresenter.ShowDialog(
                AddDialogResultCallback, null, null);

            if (_modalAddingViewResult == AddViewDialogResult.Accepted)
                LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The callback must receive a boxed AddViewDialogResult, or the unboxing cast throws.
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Loads the tree list item for LastAddedRowId and builds its NodeData before the base
        /// class inserts and selects it. The caption here is the bare Name, while
        /// GetChildNodesDataFromDatasource prefixes the ID. Any failure goes to LastException and
        /// skips the base call.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var operatorProxyService = serverProxy.GetService<IOperatorProxyService>();

            try
            {
                Operator newOperator = operatorProxyService.GetTreeListItemById(
                    LastAddedRowId);

                // Example: ChildrenCount 2 selects OPERATOR_ASSIGNED_IMAGE_KEY, and ChildrenCount
                // 0 selects OPERATOR_IMAGE_KEY.
                NodeData = new TreeNodeData
                               {
                                   Caption = newOperator.Name,
                                   ChildNodesCount = newOperator.ChildrenCount,
                                   Id = newOperator.ID,
                                   ImageKey = newOperator.ChildrenCount > 0
                                                  ? OPERATOR_ASSIGNED_IMAGE_KEY
                                                  : OPERATOR_IMAGE_KEY,
                                   ViewType = typeof(IOperatorTreeNodeView)
                               };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            var viewPresenterManager =
                Services.GetService<IViewPresenterManager>();

            // The presenter is looked up and created with a null key, so every call shares one
            // all-operators view instance. No try surrounds this code, so exceptions propagate.
            IOperatorMasterDetailsViewPresenter masterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<IOperatorMasterDetailsViewPresenter>(null) ??
                viewPresenterManager.CreatePresenterInstance<IOperatorMasterDetailsViewPresenter>(null);

            masterDetailsViewPresenter.ShowView(
                ShowMode.MdiChild,
                new MasterDetailsViewParameters
                    {
                        Caption = SecurityObjectsNamesLocalization.OperatorPlural,
                        ParametersType = MasterDetailsViewParametersType.All
                    },
                null);
        }
        #endregion

        #region ITreeNodeViewPresenter Members
        /// <summary>
        /// Loads every operator's tree list item and turns each one into child node data, using the
        /// same image rule as AddChildNodeAndSelectIt. Any failure returns Error with LastException
        /// set, and ChildNodesData is left as it was.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var operatorProxyService = serverProxy.GetService<IOperatorProxyService>();

            try
            {
                // The sequence is copied into a List so that List<T>.ConvertAll can be used;
                // ToArray then gives the array stored in ChildNodesData.
                var operators =
                    new List<Operator>(
                        operatorProxyService.GetAllTreeListItems());

                ChildNodesData = operators.ConvertAll(
                        op =>
                        new TreeNodeData
                            {
                                Caption = op.Name.PrefixWith(op.ID),
                                ChildNodesCount = op.ChildrenCount,
                                Id = op.ID,
                                ImageKey = op.ChildrenCount > 0
                                               ? OPERATOR_ASSIGNED_IMAGE_KEY
                                               : OPERATOR_IMAGE_KEY,
                                ViewType = typeof(IOperatorTreeNodeView)
                            }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IRootTreeNodeViewPresenter members
        /// <summary>
        /// Hides the base View with the typed root interface; the setter writes through to
        /// base.View.
        /// </summary>
        public new IRootOperatorsTreeNodeView View
        {
            get { return (IRootOperatorsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state refreshes from the data source before NodeData is returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region Observer operations
        /// <summary>
        /// Observer callback. Only Added is acted on: the key becomes LastAddedRowId, and the node
        /// is inserted exactly as after an accepted add dialog. Every other event type is ignored.
        /// </summary>
        public override void Update(int key, ObservableEventType observableEventType)
        {
            switch (observableEventType)
            {
                case ObservableEventType.Added:
                    LastAddedRowId = key;
                    AddChildNodeAndSelectIt();
                    break;
            }
        }
        #endregion

        public override short SystemObjectCode
        {
            get { return 3; }
        }
    }
}
