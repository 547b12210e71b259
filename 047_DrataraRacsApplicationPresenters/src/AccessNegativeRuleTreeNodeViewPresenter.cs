/*
 * Presents one negative access rule as a leaf node in the navigation tree, loading the rule
 * through the access-rights proxy service and turning it into the node's caption, id, image key
 * and parent identity. GetNodeDataFromDatasource stores the loaded rule in _accessRule, and the
 * access-level check, the editable and deletable tests and the node captions all read that field,
 * so the load has to run first. Adding and editing open modal presenters whose callbacks write the
 * dialog result into fields, which the calling method reads once ShowDialog returns. Deletion
 * reloads the rule and maps each exception type to its own result code.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{

    using System;
    using System.Drawing;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Data.Transaction;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Domain.Core;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using Dratara.Racs.Application.Presenters.TreeView.Common;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
 
    public class AccessNegativeRuleTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessNegativeRuleTreeNodeView>,
                                                              IAccessNegativeRuleTreeNodeViewPresenter, IAccessNegativeRuleTreeNodeViewEvents
    {
        #region Private fields

        /// <summary>
        /// Ties the image registered in _usedNodeImages to the ImageKey set on every TreeNodeData
        /// this presenter builds; the two must stay identical for the icon to resolve.
        /// </summary>
        private const string ACCESS_RULE_NEGATIVE_IMAGE_KEY = "access_rule_negative";

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView right after
        /// ShowDialog; it keeps its previous value if the callback is not invoked.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Cached rule from the latest load or delete; null means not yet loaded, not found, or the
        /// load failed, and the editable and deletable checks then report false.
        /// </summary>
        private AccessRule _accessRule;

        #endregion Private fields

        public AccessNegativeRuleTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter and returned as-is by GetUsedNodeImages, so callers share
            // this same array instance.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodesHelper.AccessRuleNegative, 1),
                    Key = ACCESS_RULE_NEGATIVE_IMAGE_KEY
                }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsProxyService = serverProxyService.GetService<IAccessRightsProxyService>();

            try
            {
                // The cast throws if the node id is not a boxed Int32; the catch below turns that
                // into ErrorOccurred.
                Int32 id = (Int32)View.GetNodeId();
                _accessRule = accessRightsProxyService.GetAccessRuleById(id);

                if (_accessRule != null)
                {
                    // ParentIdentity is taken from the rule's AccessRights, linking the node to
                    // its owning access-rights entry; ChildNodesCount is fixed at 0 because the
                    // node is a leaf.
                    NodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessRule.PrefixWith(_accessRule.ID),
                        ChildNodesCount = 0,
                        Id = _accessRule.ID,
                        ImageKey = ACCESS_RULE_NEGATIVE_IMAGE_KEY,
                        ViewType = typeof(IAccessNegativeRuleTreeNodeView),
                        ParentIdentity = _accessRule.AccessRights.ID
                    };

                    return GetDataFromDatasourceResult.Success;
                }
                else
                {
                    return GetDataFromDatasourceResult.ObjectNotFound;
                }
            }
            catch (Exception exc)
            {
                // Failures are recorded rather than rethrown so the caller can inspect
                // LastException after getting ErrorOccurred.
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            try
            {
                IServerProxy serverProxyService = Services.GetService<IServerProxy>();
                IAccessRightsProxyService accessRightsProxyService = serverProxyService.GetService<IAccessRightsProxyService>();

                // No operator gives read-only, global scope gives read-write, and any other scope
                // asks the server whether the operator's organization (ScopeIdentity) has enough
                // access to this rule's access-rights entry.
                if (CurrentOperator == null)
                    HasCurrentOperatorNodeReadWriteAccessLevel = false;
                else if (CurrentOperator.Scope == OperatorScope.Global)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    HasCurrentOperatorNodeReadWriteAccessLevel = accessRightsProxyService.HasOrganizationSufficeintAccessLevel
                                                                    (CurrentOperator.ScopeIdentity.Value, _accessRule.AccessRightsID.Value);
            }
            catch (Exception exc)
            {
                // If _accessRule is still null or AccessRightsID or ScopeIdentity has no value,
                // the resulting exception lands here and
                // HasCurrentOperatorNodeReadWriteAccessLevel keeps whatever value it had before.
                LastException = exc;
            }
        }

        public override Boolean IsSelectedEditableNode()
        {
            if (_accessRule == null)
                return false;
            else
                return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Deletability depends only on the read-write flag set by
        /// ReadCurrentOperatorNodeAccessLevel, whereas editability defers to the base class.
        /// </summary>
        public override Boolean IsSelectedDeletableNode()
        {
            if (_accessRule == null)
                return false;
            else
                return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsProxyService = serverProxyService.GetService<IAccessRightsProxyService>();

            try
            {
                Int32 id = (Int32)View.GetNodeId();
                // The rule is fetched again instead of reusing _accessRule, so a rule removed
                // since the last load returns ObjectNotFound rather than an error.
                _accessRule = accessRightsProxyService.GetAccessRuleById(id);

                if (_accessRule == null)
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;

                _accessRule.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                accessRightsProxyService.DeleteAccessRule(id);
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Deleted;
            }
            catch (OptimisticConcurrencyException occExc)
            {
                // The specific catches must come before the general one; otherwise every failure
                // would be reported as ErrorOccurred.
                LastException = occExc;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyDetected;
            }
            catch (DatabaseDeleteTransactionException delTraExc)
            {
                LastException = delTraExc;
                return DeleteSelectedRowDataFromDatasourceResult.ObjectLinked;
            }
            catch (UnlinkRelatedObjectsException unlinkRelObjExc)
            {
                LastException = unlinkRelObjExc;
                return DeleteSelectedRowDataFromDatasourceResult.RelatedObjectUnlinkError;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return DeleteSelectedRowDataFromDatasourceResult.ErrorOccurred;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // This node never allows a forced delete that skips the concurrency check.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Refused;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            Int32 ownerId = (Int32)View.GetNodeId();

            IViewPresenterManager viewPresenterManagerService = Services.GetService<IViewPresenterManager>();
            IAccessRuleAddViewPresenter accessRuleAddViewPresenter =
                viewPresenterManagerService.CreatePresenterInstance<IAccessRuleAddViewPresenter>(null);
            // Passes the current node's id as the owner Id and marks the new rule as Negative in
            // the dialog parameters.
            accessRuleAddViewPresenter.ShowDialog(AddDialogResultCallback,
                                                  new AccessRuleAddViewParameters(AccessRuleType.Negative) { Id = ownerId },
                                                  null);

            // LastAddedRowId is copied from the add presenter only on success, and
            // AddChildNodeAndSelectIt later looks it up.
            if (_modalAddingViewResult == AddViewDialogResult.Successful)
            {
                LastAddedRowId = accessRuleAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }


        private void AddDialogResultCallback(Object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }


        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsProxyService = serverProxyService.GetService<IAccessRightsProxyService>();

            try
            {
                // Loads the rule just created by ShowModalAddingView; if the lookup fails, the
                // catch stores the exception and the base add-and-select step does not run.
                AccessRule accessRule = accessRightsProxyService.GetAccessRuleById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessRule + " " + accessRule.ID.ToString(),
                    ChildNodesCount = 0,
                    Id = accessRule.ID,
                    ImageKey = ACCESS_RULE_NEGATIVE_IMAGE_KEY,
                    ViewType = typeof(IAccessPositiveRuleTreeNodeView)
                };
                
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoaderService = Services.GetService<IViewLoader>();

            // Yes maps to AcceptYes and anything else to AcceptNo, so closing the dialog counts as
            // a refusal.
            if (viewLoaderService.QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessRuleModeDeleteConfirmation,
                                                     StandardMessageBoxTitles.Confirmation))
                    return AcceptQueryMessageDialogResult.AcceptYes;
                else
                    return AcceptQueryMessageDialogResult.AcceptNo;
        }


        public override EditViewDialogResult ShowModalEditingView()
        {
            Int32 id = (Int32)View.GetNodeId();
            
            IViewPresenterManager viewPresenterManagerService = Services.GetService<IViewPresenterManager>();
            IAccessRuleEditViewPresenter accessRuleEditViewPresenter = 
                viewPresenterManagerService.CreatePresenterInstance<IAccessRuleEditViewPresenter>(id.ToString());
            accessRuleEditViewPresenter.ShowDialog(EditDialogResultCallback, 
                                                  new AccessRuleEditViewParameters(AccessRuleType.Negative) { Id = id },
                                                  null);

            if (_modalEditingViewResult == EditViewDialogResult.Successful)
            {                
                // LastUpdatedRowId changes only when the edit dialog reports success; a cancelled
                // edit leaves it as it was.
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }


        private void EditDialogResultCallback(Object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }


        public override void ShowDocumentView()
        {            
        } 
                
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {                        
            // Always reports Success without loading any children, which fits the ChildNodesCount
            // of 0 set on this node.
            return GetDataFromDatasourceResult.Success;
        }


        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #region IAccessNegativeRuleTreeNodeViewPresenter Members

        public new IAccessNegativeRuleTreeNodeView View
        {
            // The double cast through Object compiles whatever the static type of base.View is; an
            // instance of the wrong type throws InvalidCastException when read.
            get { return (IAccessNegativeRuleTreeNodeView)(Object)base.View; }
            set { base.View = value; }
        }

        public ITreeNodeViewState StateAddingNewExceptionSchedule { get; set; }

        #endregion

        public TreeNodeData GetNodeData()
        {
            // NodeData is returned after the current state's update runs, so it reflects any
            // reload that update performs.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override Int16 SystemObjectCode
        {
            get { return (Int16)SystemObjectCodesHelper.AccessRuleNegative; }
        }
    }
}
