/*
 * Drives the root tree node that lists credential authentication factor types. These types have no
 * parent entity, so the node Id is null. The node shows the service count, children come from
 * GetAll with Undefined types removed, and ShowDocumentView opens one master-details window for
 * all types. Adding is limited to SystemAdministrator scope: ShowModalAddingView opens the add
 * dialog, its callback stores the result, and AddChildNodeAndSelectIt loads the new row by
 * LastAddedRowId before handing it to the base class; service failures are caught into
 * LastException and returned as ErrorOccurred.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.Core.Dialog;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Services.SystemImages;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enums.SystemInformation;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Security.Operations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootCredentialAuthenticationFactorTypesTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootCredentialAuthenticationFactorTypesTreeNodeView>,
          IRootCredentialAuthenticationFactorTypesTreeNodeViewPresenter, IRootCredentialAuthenticationFactorTypesTreeNodeViewEvents
    {
        /// <summary>
        /// Both constants hold the same string, so the single image entry below serves the folder
        /// node and every child node.
        /// </summary>
        private const string CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_FOLDER = "authentication_factor_type";
        private const string CREDENTIAL_AUTHENTICATION_FACTOR_TYPE = "authentication_factor_type";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// AddDialogResultCallback writes this during ShowDialog, and it is read right after
        /// ShowDialog returns; it keeps its value from one dialog to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootCredentialAuthenticationFactorTypesTreeNodeViewPresenter(
            IServiceProvider services,
            string viewParameters)
            : base(services, viewParameters)
        {
            // Created once in the constructor and returned unchanged by GetUsedNodeImages.
            _usedNodeImages = new[]
                              {
                                  new TreeNodeImage
                                  {
                                      Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CredentialAuthenticationFactorTypeList),
                                      Key = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE
                                  }
                              };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialAuthenticationFactorTypeProxyService = serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();

            try
            {
                // Id is null because this root stands for all types rather than one parent entity.
                // If Count throws, NodeData is not replaced.
                NodeData = new TreeNodeData
                           {
                               Caption = SystemObjectNames.CredentialAuthenticationFactorTypePlural,
                               ChildNodesCount = credentialAuthenticationFactorTypeProxyService.Count(),
                               Id = null,
                               ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE_FOLDER,
                               ViewType = typeof(IRootCredentialAuthenticationFactorTypesTreeNodeView)
                           };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;

                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Only the SystemAdministrator scope may add here; every other scope gets false.
            if (CurrentOperator.Scope == PermissionScopes.SystemAdministrator)
                    return true;
             return false;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addingViewPresenter = viewPresenterManager.CreatePresenterInstance<ICredentialAuthenticationFactorTypeAddViewPresenter>();
            // No parameters are passed because new types have no parent; the dialog result arrives
            // through AddDialogResultCallback.
            addingViewPresenter.ShowDialog(AddDialogResultCallback, null);

            // LastAddedRowId changes only on Added, and AddChildNodeAndSelectIt uses it to fetch
            // the new row.
            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                LastAddedRowId = addingViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Unboxing cast: a result of any other type throws here.
            _modalAddingViewResult = ((AddViewDialogResult)result);
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialAuthenticationFactorTypeProxyService = serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();

            try
            {
                // Uses the id stored by ShowModalAddingView, so this must follow an Added result.
                var credentialAuthenticationFactorType = credentialAuthenticationFactorTypeProxyService.GetById(LastAddedRowId);

                // The new node has ChildNodesCount 0 and no ParentIdentity, like the child nodes
                // built by GetChildNodesDataFromDatasource.
                NodeData = new TreeNodeData
                           {
                               Caption = credentialAuthenticationFactorType.DisplayName.PrefixWith(credentialAuthenticationFactorType.ID),
                               ChildNodesCount = 0,
                               Id = credentialAuthenticationFactorType.ID,
                               ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE,
                               ViewType = typeof(ICredentialAuthenticationFactorTypeTreeNodeView)
                           };

                // Reached only if the lookup succeeded; otherwise no node is added and the error
                // stays in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }

        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // No instance key is given, so every call looks up the same presenter and creates one
            // only when the lookup returns null.
            var presenter = viewPresenterManager.GetPresenterInstance<ICredentialAuthenticationFactorTypeMasterDetailsViewPresenter>()
                                            ?? viewPresenterManager.CreatePresenterInstance<ICredentialAuthenticationFactorTypeMasterDetailsViewPresenter>();

            var masterDetailsViewParameters = new MasterDetailsViewParameters
                                              {
                                                  Caption = SystemObjectNames.CredentialAuthenticationFactorTypePlural,
                                                  ParametersType = MasterDetailsViewParametersType.MasterDetailsAll,
                                              };

            presenter.ShowView(ShowMode.ShowOrBringToFront, masterDetailsViewParameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var credentialAuthenticationFactorTypeProxyService = serverProxy.GetService<ICredentialAuthenticationFactorTypeProxyService>();

            try
            {
                // Types whose Type is Undefined are dropped from the tree; for example, a service
                // returning two Undefined types and three others yields three child nodes.
                var credentialAuthenticationFactorTypes = credentialAuthenticationFactorTypeProxyService
                                                                .GetAll()
                                                                .Where(type => type.Type != CredentialAuthenticationFactorTypesEnum.Undefined)
                                                                .ToList();

                ChildNodesData = credentialAuthenticationFactorTypes
                                    .ConvertAll(c => new TreeNodeData
                                                     {
                                                         Caption = c.DisplayName.PrefixWith(c.ID),
                                                         ChildNodesCount = 0,
                                                         Id = c.ID,
                                                         ImageKey = CREDENTIAL_AUTHENTICATION_FACTOR_TYPE,
                                                         ViewType = typeof(ICredentialAuthenticationFactorTypeTreeNodeView)
                                                     }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region Custom Members

        /// <summary>
        /// Hides the base View to expose the typed view; the getter casts, so a view of another
        /// type set through the base throws InvalidCastException here.
        /// </summary>
        public new IRootCredentialAuthenticationFactorTypesTreeNodeView View
        {
            get { return (IRootCredentialAuthenticationFactorTypesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, unlike
            // GetNodeDataWithoutViewUpdate below.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Reloads NodeData directly, bypassing CurrentState, and ignores the returned result;
            // after a failure the previous NodeData is returned.
            GetNodeDataFromDatasource();
            return this.NodeData; 
        }

        public override short SystemObjectCode => SystemObjectCodes.CredentialAuthenticationFactorTypeList;

        /// <summary>
        /// Evaluated on each access by asking the server's system parameters; it is true only when
        /// the configured navigation sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption => Services.GetService<IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.Name;

        #endregion
    }
}
