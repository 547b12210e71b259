/*
 * Presents the tree node that groups the negative access rules of one access-rights record,
 * together with its children, one per rule. Each data method reads the node id from the view, asks
 * the server proxy's access-rights service for that record's negative rules and stores the outcome
 * in NodeData or ChildNodesData; failures are kept in LastException and reported as Fail.
 * _accessRightsId is set only by GetNodeDataFromDatasource and is then reused by
 * ReadCurrentOperatorNodeAccessLevel, so node data must be loaded before the access check. Adding
 * a rule runs a modal dialog, keeps the new row id, then builds the child node from that id.
 */
using System;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Access rights negative access rules node view presenter.
    /// </summary>
    public class AccessRightsNegativeRulesTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IAccessRightsNegativeRulesTreeNodeView>,
            IAccessRightsNegativeRulesTreeNodeViewPresenter, IAccessRightsNegativeRulesTreeNodeViewEvents
    {
        /// <summary>
        /// Access rule image key.
        /// </summary>
        private const string ACCESS_RULE_NEGATIVE_IMAGE_KEY = "access_rule_negative";

        /// <summary>
        /// Built once in the constructor and returned as the same array on every GetUsedNodeImages
        /// call; it holds a single entry, keyed by the negative-rule image key that every node
        /// built here uses.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Initializes new instance of the class.
        /// </summary>
        /// <param name="services">services</param>
        /// <param name="viewRunParameters">view string run parameters</param>
        public AccessRightsNegativeRulesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image =
                                          (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObject.AccessRule, 1),
                                      Key = ACCESS_RULE_NEGATIVE_IMAGE_KEY
                                  }
                              };
        }

        /// <summary>
        /// Set by GetNodeDataFromDatasource; until that has run it holds 0, and the organization
        /// access check would be made against that id.
        /// </summary>
        private int _accessRightsId;

        /// <summary>
        /// Gets node data from datasource.
        /// </summary>
        /// <returns>Operation result</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var ps = Services.GetService<IServerProxy>();
            var accessRightsService = ps.GetService<IAccessRightsProxyService>();

            try
            {
                // The view's node id is the access-rights record id, and the rules are looked up
                // by it.
                _accessRightsId = (int)View.GetNodeId();

                var accessRules =
                    ((IAccessRightsesService)accessRightsService).GetNegativeAccessRules(_accessRightsId);

                // NodeData is replaced only after the lookup succeeds, so a failed call leaves the
                // previous node data in place.
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodAccessRightsNegativeRulesText,
                    ChildNodesCount = accessRules?.Count ?? 0,
                    Id = _accessRightsId,
                    ImageKey = ACCESS_RULE_NEGATIVE_IMAGE_KEY,
                    ViewType = typeof(IAccessRightsNegativeRulesTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Reads node data node access level for current operator.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var ps = Services.GetService<IServerProxy>();
            var accessRightsService = ps.GetService<IAccessRightsProxyService>();

            // Decides read-write access in order: no operator gives false, a system-wide scope
            // gives true without a server call, and any other scope asks the server whether the
            // operator's organization, taken from ScopeIdentity, has a sufficient level for the
            // cached record id.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else if (CurrentOperator.Scope == O_S_Scope.SystemWideScope)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel =
                    ((IAccessRightsesService)accessRightsService).HasOrganizationSufficeintAccessLevel(
                        CurrentOperator.ScopeIdentity.Value,
                        _accessRightsId);
        }

        /// <summary>
        /// Performs showing adding view modally.
        /// </summary>
        /// <returns>Modal dialog result</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // The id is read from the view again instead of from _accessRightsId, so adding works
            // even if node data was never loaded.
            var id = (int)View.GetNodeId();

            var viewFactory = Services.GetService<IViewPresenterManager>();
            var accessView = viewFactory.CreatePresenterInstance<IAccessRuleAddViewPresenter>();

            // AccessRuleAddViewParameters fixes the rule type to Negative and passes the parent
            // record id; the dialog reports its outcome through AddDialogResultCallback, which
            // writes _modalAddingViewResult.
            accessView.ShowDialog(AddDialogResultCallback,
                    new AccessRuleAddViewParameters(AccessRuleType.Negative) { Id = id });
            // LastAddedRowId changes only on OK, so AddChildNodeAndSelectIt later loads the rule
            // the dialog just added.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = accessView.AddedRowId;
            }

            // Returns whatever the callback last stored, which is the default value if the
            // callback has never run.
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Unboxes the dialog result; any value that is not an AddViewDialogResult throws an
            // InvalidCastException here.
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Called to add child node after and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var ps = Services.GetService<IServerProxy>();
            var accessRightesService = ps.GetService<IAccessRightsProxyService>();

            try
            {
                // Loads the newly added rule by the id kept from the dialog; if the lookup throws,
                // the base add-and-select step is skipped and only LastException is set.
                var accessRule = accessRightesService.GetAccessRuleById(LastAddedRowId);
                // NodeData is overwritten with the child's data before the base call. The caption
                // is the localized text, a space and the id, so rule 42 becomes that text followed
                // by " 42".
                NodeData = new TreeNodeData
                {
                    Caption = AccessConfigurationTreeViewLocalization.TreeNodAccessRightsNegativeRulesText + " " +
                              accessRule.ID.ToString(),
                    ChildNodesCount = 0,
                    Id = accessRule.ID,
                    ImageKey = ACCESS_RULE_NEGATIVE_IMAGE_KEY,
                    ViewType = typeof(IAccessNegativeRuleTreeNodeView)
                };

                // Runs only after NodeData has been set to the child's data.
                base.AddChildNodeAndSelectIt();
            }
            catch(Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Performs showing document view.
        /// </summary>
        public override void ShowDocumentView()
        {
            //Do nothing.
        }

        /// <summary>
        /// Gets child nodes data from datasource for initial setup.
        /// </summary>
        /// <returns>Operation result</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var ps = Services.GetService<IServerProxy>();
            var accessRightsService = ps.GetService<IAccessRightsProxyService>();

            try
            {
                var accessRightsId = (int)View.GetNodeId();
                // The parent record id is kept in a local so that every child node can carry it as
                // ParentIdentity.
                var accessRules =
                    ((IAccessRightsesService)accessRightsService).GetNegativeAccessRules(accessRightsId).ToList();

                // Each rule becomes one leaf node with no children, identified by the rule id and
                // opened through the negative-rule node view; the rules keep their returned order.
                ChildNodesData = accessRules.ConvertAll(rule => new TreeNodeData
                                                                {
                                                                    Caption =
                                                                        SystemObjectNames.AccessRule.PrefixWith(rule.ID),
                                                                    ChildNodesCount = 0,
                                                                    Id = rule.ID,
                                                                    ImageKey = ACCESS_RULE_NEGATIVE_IMAGE_KEY,
                                                                    ViewType = typeof(IAccessNegativeRuleTreeNodeView),
                                                                    ParentIdentity = accessRightsId
                                                                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Gets the set of used node images.
        /// </summary>
        /// <returns>The set of used node images</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Indicates whether is it possible to add new children nodes to the current node.
        /// </summary>
        /// <returns>Operation result</returns>
        public override bool IsSelectedAddAbleNode()
        {
            // Adding is allowed exactly when ReadCurrentOperatorNodeAccessLevel last set the
            // read-write flag.
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        /// <summary>
        /// Gets/sets view.
        /// </summary>
        public IAccessRightsNegativeRulesTreeNodeView View
        {
            // Hides the base View with a typed one; the cast throws if the base holds a view of
            // any other type.
            get { return (IAccessRightsNegativeRulesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Returns value indicating system object code.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return SystemObject.AccessRule; }
        }

        #region Implementation of IAccessRightsNegativeRulesTreeNodeViewPresenter

        /// <summary>
        /// Returns the node data.
        /// </summary>
        /// <returns>The node data</returns>
        public TreeNodeData GetNodeData()
        {
            // The current state refreshes the view from the data source first, so the NodeData
            // returned is whatever that refresh left behind.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion
    }
}
