/*
 * Presents the list of positive rules under one access rights node in the access-configuration
 * tree, and shows each rule as a leaf child. GetNodeDataFromDatasource reads the node id as the
 * access rights id, stores it in _accessRightsId and counts that id's positive rules.
 * ReadCurrentOperatorNodeAccessLevel then uses the stored id, so it has to run after the fetch.
 * GetChildNodesDataFromDatasource builds one leaf per rule, and a rule added through the modal
 * dialog is inserted as a new child and selected. Adding is allowed only when the operator has
 * read-write access.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessRightsPositiveRulesTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IAccessRightsPositiveRulesTreeNodeView>,
        IAccessRightsPositiveRulesTreeNodeViewPresenter, IAccessRightsPositiveRulesTreeNodeViewEvents
    {
        #region Fields

        private const string ACCESS_RULE_POSITIVE_IMAGE_KEY = "access_rule_positive";

        private readonly TreeNodeImage[] _usedNodeImages;

        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Set by the data fetch and still 0 before it runs; the access-level check reads whatever
        /// value is here.
        /// </summary>
        private int _accessRightsId;


        #endregion

        #region Constructors

        public AccessRightsPositiveRulesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) :
            base(services, viewRunParameters)
        {
            // Built once from the system image for SystemObjectCode, under the same key that the
            // child rule nodes use.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService()
                        .GetRasterSystemObjectImage((short) SystemObjectCode),
                    Key = ACCESS_RULE_POSITIVE_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Implementation of IAccessRightsPositiveRulesTreeNodeViewPresenter

        public new IAccessRightsPositiveRulesTreeNodeView View
        {
            // The getter casts the base view, so a view of another type throws
            // InvalidCastException.
            get { return (IAccessRightsPositiveRulesTreeNodeView) base.View; }
            set { base.View = value; }
        }

        #endregion

        #region Implementation of IAccessRightsPositiveRulesTreeNodeViewPresenterActions

        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region Base TreeView Node Presenter Implementation

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();

            try
            {
                _accessRightsId = (int) View.GetNodeId();
                // The child count comes from the list length; for example, three rules give 3, and
                // a null list gives 0.
                IList<AccessRule> accessRule = accessRightsService.GetPositiveAccessRules(_accessRightsId);
                // The node id is the access rights id, not a rule id, and the caption is a fixed
                // localized text.
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodeAccessRightsPositiveRulesText,
                    ChildNodesCount = accessRule == null ? 0 : accessRule.Count,
                    Id = _accessRightsId,
                    ImageKey = ACCESS_RULE_POSITIVE_IMAGE_KEY,
                    ViewType = typeof(IAccessRightsPositiveRulesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Done;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }


        public override AddViewDialogResult ShowModalAddingView()
        {
            // The access rights id goes into the dialog parameters as Id, so the new rule is
            // created under this node.
            int accessRightsId = (int) View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRuleAddViewPresenter addViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRuleAddViewPresenter>(null);
            addViewPresenter.ShowDialog(AddDialogResultCallback
                , new AccessRuleAddViewParameters(AccessRuleType.Positive) {Id = accessRightsId});
            // Depends on ShowDialog calling AddDialogResultCallback before it returns; if it does
            // not, the field still holds an earlier dialog's result.
            if (_modalAddingViewResult == AddViewDialogResult.Done)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
            try
            {
                // Loads the rule created by the last successful add dialog; ViewType marks the new
                // child as a rule leaf, not as another list node.
                AccessRule accessRule = accessRightsService.GetAccessRuleById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessRule + " " +
                              accessRule.ID.ToString(),
                    ChildNodesCount = 0,
                    Id = accessRule.ID,
                    ImageKey = ACCESS_RULE_POSITIVE_IMAGE_KEY,
                    ViewType = typeof(IAccessPositiveRuleTreeNodeView)
                };

                // Reached only when the lookup and the node build succeed; an exception skips it
                // and is kept in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();

            // Uses the same three cases as the leaf presenter, but there is no try/catch here, so
            // a failing proxy call reaches the caller.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == ScopeType.Global)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel =
                    accessRightsService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value,
                        _accessRightsId);
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();
            try
            {
                int accessRightsId = (int) View.GetNodeId();
                // ToList on a null result throws ArgumentNullException, and the catch turns that
                // into Error.
                List<AccessRule> accessRules =
                    accessRightsService.GetPositiveAccessRules(accessRightsId).ToList();
                // Each rule becomes a leaf with no children, and its ParentIdentity is this access
                // rights id.
                ChildNodesData = accessRules.ConvertAll(ap => new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessRule.PrefixWith(ap.ID),
                    ChildNodesCount = 0,
                    Id = ap.ID,
                    ImageKey = ACCESS_RULE_POSITIVE_IMAGE_KEY,
                    ViewType = typeof(IAccessPositiveRuleTreeNodeView),
                    ParentIdentity = accessRightsId
                }).ToArray();

                return GetDataFromDatasourceResult.Done;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Adding depends only on the read-write flag set by ReadCurrentOperatorNodeAccessLevel.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override short SystemObjectCode
        {
            // Fixed code that the constructor uses to fetch this node's image.
            get { return 1040; }
        }

        #endregion
    }
}
