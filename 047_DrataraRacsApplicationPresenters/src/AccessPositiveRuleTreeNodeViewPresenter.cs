/*
 * Presents one positive access rule as a leaf node in the access-configuration tree.
 * GetNodeDataFromDatasource loads the rule through the access rights proxy service and caches it
 * in _accessRule. The access-level read and the editable and deletable checks depend on that
 * cached rule, so the load has to run first. Adding and editing open modal presenters whose
 * callbacks store the dialog result in a field, and that field is read as soon as ShowDialog
 * returns. Deletion re-reads the rule, deletes it by id and maps each known exception type to its
 * own result code, keeping the exception in LastException.
 */
using System;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPositiveRuleTreeNodeViewPresenter : TreeNodeViewPresenter<IAccessPositiveRuleTreeNodeView>,
        IAccessPositiveRuleTreeNodeViewPresenter, IAccessPositiveRuleTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// Used both as the node data's ImageKey and as the key of the registered image, so the
        /// tree can match this node to its icon; the rules-list presenter uses the same string.
        /// </summary>
        private const string ACCESS_RULE_POSITIVE_IMAGE_KEY = "access_rule_positive";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set by AddDialogResultCallback while ShowDialog runs and read right after it returns; it
        /// keeps the last dialog's value until the next callback overwrites it.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        private EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Rule loaded by the last data fetch or delete; it is null before either runs or when the
        /// id matched no rule, and then the node is neither editable nor deletable.
        /// </summary>
        private AccessRule _accessRule;

        #endregion

        #region Constructors

        public AccessPositiveRuleTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(
            services, viewRunParameters)
        {
            // Built once per presenter from the system image for SystemObjectCode;
            // GetUsedNodeImages returns this same array each time.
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

        #region Implementation of IAccessPositiveRuleTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with the typed interface; the getter casts, so a base view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IAccessPositiveRuleTreeNodeView View
        {
            get { return (IAccessPositiveRuleTreeNodeView) base.View; }
            set { base.View = value; }
        }

        public ITreeNodeViewState StateAddingNewExceptionSchedule { get; set; }

        #endregion

        #region Implementation of IAccessPositiveRuleTreeNodeViewPresenterActions

        /// <summary>
        /// Lets the current state refresh from the data source, then returns NodeData as that
        /// refresh left it.
        /// </summary>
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
                // The node's id is taken as the access rule id.
                int accessRuleId = (int) View.GetNodeId();
                _accessRule = accessRightsService.GetAccessRuleById(accessRuleId);

                if (_accessRule != null)
                {
                    // ParentIdentity ties this leaf to its access rights node, the same value the
                    // rules-list presenter gives to its child nodes.
                    NodeData = new TreeNodeData
                    {
                        Caption = SystemObjectNames.AccessRule.PrefixWith(_accessRule.ID),
                        ChildNodesCount = 0,
                        Id = _accessRule.ID,
                        ImageKey = ACCESS_RULE_POSITIVE_IMAGE_KEY,
                        ViewType = typeof(IAccessPositiveRuleTreeNodeView),
                        ParentIdentity = _accessRule.AccessRights.ID
                    };

                    return GetDataFromDatasourceResult.Done;
                }

                // No rule for the id: NodeData is left as it was, and the caller gets
                // RowIdIsNotValid.
                return GetDataFromDatasourceResult.RowIdIsNotValid;
            }
            catch (Exception e)
            {
                // A failure inside the try is stored instead of thrown, and the Error code tells
                // the caller to look at LastException.
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            try
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                IAccessRightsProxyService accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();

                // No operator means read-only, and a global-scope operator always gets read-write.
                // Any other operator is checked against its scope organisation and the rule's
                // access rights id. This branch reads _accessRule, so with no rule loaded the
                // exception is caught below and the flag keeps its previous value.
                if (CurrentOperator == null)
                    HasCurrentOperatorNodeReadWriteAccessLevel = false;
                else if (CurrentOperator.Scope == ScopeType.Global)
                    HasCurrentOperatorNodeReadWriteAccessLevel = true;
                else
                    HasCurrentOperatorNodeReadWriteAccessLevel =
                        accessRightsService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value,
                            _accessRule.AccessRightsID.Value);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override bool IsSelectedEditableNode()
        {
            if (_accessRule == null)
                return false;

            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Editing defers to the base check, but deleting is allowed exactly when the operator has
        /// read-write access.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            if (_accessRule == null)
                return false;

            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessRightsProxyService accessRightsService = serverProxy.GetService<IAccessRightsProxyService>();

            try
            {
                int accessRuleId = (int) View.GetNodeId();
                // The rule is read again, so a rule removed elsewhere returns RowDoesNotExist
                // instead of reaching the delete call.
                _accessRule = accessRightsService.GetAccessRuleById(accessRuleId);
                if (_accessRule == null)
                    return DeleteSelectedRowDataFromDatasourceResult.RowDoesNotExist;

                // CurrentOperator must be non-null here; a null operator throws, and the general
                // catch turns that into Error.
                _accessRule.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                accessRightsService.DeleteAccessRule(accessRuleId);
                // LastDeletedRowId is set only after the delete call returns without throwing.
                LastDeletedRowId = accessRuleId;
                return DeleteSelectedRowDataFromDatasourceResult.Done;
            }
            catch (OptimisticConcurrencyException optimisticConcurrencyException)
            {
                // The catches run from specific to general; C# rejects a general catch placed
                // before a more specific one, so the Exception catch must stay last.
                LastException = optimisticConcurrencyException;
                return DeleteSelectedRowDataFromDatasourceResult.ConcurrencyException;
            }
            catch (DatabaseDeleteTransactionException databaseDeleteTransactionException)
            {
                LastException = databaseDeleteTransactionException;
                return DeleteSelectedRowDataFromDatasourceResult.ExecutionException;
            }
            catch (UnlinkRelatedObjectsException unlinkRelatedObjectsException)
            {
                LastException = unlinkRelatedObjectsException;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkRelatedObjectsException;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult
            DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            // Always returns Error: this node has no delete path that skips concurrency handling.
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRuleAddViewPresenter addViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRuleAddViewPresenter>(null);
            // Opens the add dialog for a positive rule with no Id; the result check below depends
            // on the callback having run before ShowDialog returns.
            addViewPresenter.ShowDialog(AddDialogResultCallback
                , new AccessRuleAddViewParameters(AccessRuleType.Positive));
            if (_modalAddingViewResult == AddViewDialogResult.Done)
            {
                // The new row id is taken only on Done, so that AddChildNodeAndSelectIt can load
                // that rule.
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
                AccessRule accessRule = accessRightsService.GetAccessRuleById(LastAddedRowId);
                // The caption joins the object name and the id with a space; for example, id 17
                // gives the name followed by " 17". ParentIdentity is not set here.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AccessRule + " " + accessRule.ID.ToString(),
                    ChildNodesCount = 0,
                    Id = accessRule.ID,
                    ImageKey = ACCESS_RULE_POSITIVE_IMAGE_KEY,
                    ViewType = typeof(IAccessPositiveRuleTreeNodeView)
                };

                // Runs only if the lookup and the node build succeeded; any exception skips it and
                // is stored in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();
            bool acceptDeleting = viewLoader
                .QueryConfirmation(DeleteObjectConfirmMessagesLocalization.AccessRuleModeDeleteConfirmation,
                    StandardMessageBoxTitles.Confirmation);
            if (acceptDeleting)
                return AcceptQueryMessageDialogResult.Yes;

            return AcceptQueryMessageDialogResult.No;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            // The rule id is passed both as the presenter's run parameter string and as Id in the
            // dialog parameters; for example, id 17 is passed as "17" and as 17.
            int accessRuleId = (int) View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessRuleEditViewPresenter editViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessRuleEditViewPresenter>(accessRuleId.ToString());
            editViewPresenter.ShowDialog(EditDialogResultCallback, new AccessRuleEditViewParameters(AccessRuleType.Positive)
            {
                Id=accessRuleId
            });
            if (_modalEditingViewResult == EditViewDialogResult.Done)
            {
                // Only a Done result marks the rule as updated.
                LastUpdatedRowId = accessRuleId;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult) result;
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // A rule is a leaf, so there are no children to load and the fetch reports Done at
            // once.
            return GetDataFromDatasourceResult.Done;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Fixed code that the constructor uses to fetch this node's system image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1040; }
        }

        #endregion
    }
}
