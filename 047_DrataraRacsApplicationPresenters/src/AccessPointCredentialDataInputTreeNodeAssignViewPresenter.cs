/*
 * Presents one credential data input as a leaf node under an access point in a tree view, and
 * handles the node's open, remove-assignment and add commands. GetNodeDataFromDatasource loads the
 * entity through the credential data input proxy, caches it and the parent access point id, and
 * fills NodeData for the view. The access-level check and the removal both read that cached parent
 * id, so a load or add call must have set it first. Adding shows a modal add dialog and, after a
 * Save, assigns a credential data input to the access point.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    [global::Dratara.Application.Commands.CommandBinding(typeof(global::Dratara.Racs.Application.Presenters.StandardView.CommandHandlersMap.ViewCommandsMap))]
    public class AccessPointCredentialDataInputTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<global::Dratara.Racs.Application.Views.TreeView.IAccessPointCredentialDataInputTreeNodeAssignView>, IAccessPointCredentialDataInputTreeNodeAssignViewPresenter, Dratara.Racs.Application.Views.TreeView.IAccessPointCredentialDataInputTreeNodeAssignViewEvents
    {
        #region Private Constants
        private const string ACCESS_POINT_IMAGE_KEY = "access_point";

        private const string CREDENTIAL_DATA_INPUT_SHORTCUT_IMAGE_KEY = "credential_data_input";

        private const string CREDENTIAL_DATA_INPUT_ASSIGNED_IMAGE_KEY = "credential_data_input";
        #endregion

        #region Private Fields

        /// <summary>
        /// Images the tree view may use for this node. They are built once in the constructor and
        /// returned unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// The last entity loaded by GetNodeDataFromDatasource, also stored as the Entity of
        /// NodeData. It is null when the lookup found nothing.
        /// </summary>
        private CredentialDataInput _credentialDataInputs;

        /// <summary>
        /// Id of the parent access point node, set from the view in GetNodeDataFromDatasource and
        /// OnAddDataInputCommand. ReadCurrentOperatorNodeAccessLevel and
        /// RemoveSelectedRowAssignFromDatasource read it, and it stays 0 if neither setter has run.
        /// </summary>
        private int _parentId;

        /// <summary>
        /// Result of the last add dialog, written by AddDialogResultCallback and checked in
        /// OnAddDataInputCommand.
        /// </summary>
        private AddViewDialogResult _modalAddViewDialogResult;

        #endregion

        #region Constructors

        public AccessPointCredentialDataInputTreeNodeAssignViewPresenter(global::Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Each entry pairs a raster image, fetched by numeric code from the system image
            // service, with the key that TreeNodeData.ImageKey refers to. The second and third
            // entries use the same image code.
            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1031),
                    Key = ACCESS_POINT_IMAGE_KEY
                },
                 new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1043),
                    Key = CREDENTIAL_DATA_INPUT_SHORTCUT_IMAGE_KEY
                },
                 new TreeNodeImage
                {
                     Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1043),
                    Key = CREDENTIAL_DATA_INPUT_ASSIGNED_IMAGE_KEY
                }
            };
        }

        #endregion

        #region In Base Class Implemented Methods

        /// <summary>
        /// Get Open Command
        /// </summary>
        /// <returns>ICommand</returns>
        protected override global::Dratara.Application.Commands.ICommand GetOpenCommand()
        {
            // The command is looked up by its numeric code in the command manager on every call.
            var commandManager = Services.GetService<global::Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(1099);
        }

        /// <summary>
        /// Get RemoveAssign Command
        /// </summary>
        /// <returns>ICommand</returns>
        protected override global::Dratara.Application.Commands.ICommand GetRemoveAssignCommand()
        {
            // Same lookup as GetOpenCommand, with the code of the remove-assignment command.
            var commandManager = Services.GetService<global::Dratara.Application.Commands.CommandManager.ICommandManager>();
            return commandManager.GetCommand(1058);
        }
        
        /// <summary>
        /// Get the last read data from datasource by given parameter
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var proxyCredentialDataInputService = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.ICredentialDataInputProxyService>();
            try
            {
                var id = (int)View.GetNodeId();
                // The parent id is cached before the fetch, so it is set even when the entity
                // turns out to be missing.
                _parentId = (int)View.GetParentNodeId();
                _credentialDataInputs = proxyCredentialDataInputService.GetListItemById(id);
                if (_credentialDataInputs != null)
                {
                    // The node is a leaf with no children. Its Id and Entity come from the loaded
                    // record, its parent is the access point, and the ImageKey selects an image
                    // registered in the constructor.
                    NodeData = new TreeNodeData
                    {
                        Caption = _credentialDataInputs.Name.PrefixWith(_credentialDataInputs.ID),
                        ChildNodesCount = 0,
                        Id = _credentialDataInputs.ID,
                        ImageKey = CREDENTIAL_DATA_INPUT_ASSIGNED_IMAGE_KEY,
                        ViewType = typeof(global::Dratara.Racs.Application.Views.TreeView.IAccessPointCredentialDataInputTreeNodeAssignView),
                        ParentIdentity = _parentId,
                        Entity = _credentialDataInputs
                    };
                    return GetDataFromDatasourceResult.Succsess;
                }
                else
                    return GetDataFromDatasourceResult.DataNotFound;
            }
            catch(Exception ex)
            {
                // Any failure is kept in LastException and reported as UnknowError rather than
                // rethrown.
                LastException = ex;
                return GetDataFromDatasourceResult.UnknowError;
            }
        }

        /// <summary>
        /// Read CurrentOperator NodeAccessLevel
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var proxyAccessPointService = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.IAccessPointProxyService>();

            // Access resolves in order. No operator gives no read-write access, and SystemAccess
            // scope always gives it. Any other scope asks the access point service whether the
            // operator's scope identity has enough access to the parent access point in _parentId.
            if (CurrentOperator == null)
                HasCurrentOperatorNodeReadWriteAccessLevel = false;
            else
            if (CurrentOperator.Scope == OperatorRoleScope.SystemAccess)
                HasCurrentOperatorNodeReadWriteAccessLevel = true;
            else
                HasCurrentOperatorNodeReadWriteAccessLevel = proxyAccessPointService.HasOrganizationSufficeintAccessLevel(
                    CurrentOperator.ScopeIdentity.Value,
                    _parentId);
        }

        /// <summary>
        /// Add New Child Node And Select It
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Show modal form component to Confirm Delete current selected item from datasource
        /// </summary>
        /// <returns>AcceptQueryMessageDialogResult</returns>
        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // A yes answer to the localized confirmation maps to Yes, and anything else to No.
            return viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedCredentialDataInputConfirmation, StandardMessageBoxTitles.Confirmation) ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var proxyAccessPointService = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.IAccessPointProxyService>();
            try
            {
                var id = (int)View.GetNodeId();
                // Uses the cached _parentId rather than asking the view again, so the access point
                // is the one from the last load or add.
                var parentId = _parentId;
                var accessPoint = proxyAccessPointService.GetById(parentId);
                // The access point entity is loaded first because the removal call takes the
                // entity plus the id of the credential data input to unassign.
                proxyAccessPointService.RemoveAssignedCredentialDataInput(accessPoint, id);

                return RemoveSelectedRowAssignFromDatasourceResult.Succsess;
            }
            catch (Exception ex)
            {
                // Any failure, including a failed access point lookup, is kept in LastException
                // and reported as UnknowError.
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.UnknowError;
            }
        }

        /// <summary>
        /// Show DocumentView Form Component
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            // An existing document presenter for this id, keyed by the id string, is reused. A new
            // one is created only when none is found.
            var documentViewPresenter = presenterManager.GetPresenterInstance<ICredentialDataInputMasterDetailsViewPresenter>(id.ToString()) ??
                                         presenterManager.CreatePresenterInstance<global::Dratara.Racs.Application.Presenters.StandardView.ICredentialDataInputMasterDetailsViewPresenter>(id.ToString());
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var proxyCredentialDataInputService = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.ICredentialDataInputProxyService>();
            try
            {
                // The entity is loaded only for its Name, which becomes the caption. A null result
                // throws on data.Name and ends in LastException without the view being shown.
                var data = proxyCredentialDataInputService.GetListItemById(id);
                
                documentViewPresenter.ShowView(ShowMode.MainView, new MasterDetailsViewParameters { ParametersType = MasterDetailsViewParametersType.MasterView, Id = id, Caption = data.Name });

            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Get Used Node Images
        /// </summary>
        /// <returns></returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Public Properties

        /// <summary>
        /// CredentialDataInput TreeView Presenter View Interface
        /// </summary>
        public new global::Dratara.Racs.Application.Views.TreeView.IAccessPointCredentialDataInputTreeNodeAssignView View
        {
            // Hides the base View with the specific view interface. The getter casts base.View, so
            // it throws if the base holds another view type.
            get { return (global::Dratara.Racs.Application.Views.TreeView.IAccessPointCredentialDataInputTreeNodeAssignView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Get the last read data from datasource
        /// </summary>
        /// <returns>TreeNodeData</returns>
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state first, so the returned NodeData reflects that
            // update rather than an earlier load.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region IModelIdentity Implement

        public override short SystemObjectCode => 1031;

        #endregion

        #region Operation Command Implementation

        /// <summary>
        /// Raise when user has chosen Add operation
        /// </summary>
        public void OnAddDataInputCommand()
        {
            // Refreshes _parentId from the view, so the access point used below and by later calls
            // matches the selected parent.
            _parentId = (int)View.GetParentNodeId();
            var presenterManager = Services.GetService<IViewPresenterManager>();
            // Reuses an existing add presenter if the manager has one, otherwise creates it.
            var addPresenter = presenterManager.GetPresenterInstance<global::Dratara.Racs.Application.Presenters.StandardView.ICredentialDataInputAddViewPresenter>() ?? presenterManager.CreatePresenterInstance<global::Dratara.Racs.Application.Presenters.StandardView.ICredentialDataInputAddViewPresenter>();
            var proxyService = Services.GetService<global::Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            var ProxyAccessPointService = proxyService.GetService<IAccessPointProxyService>();

            AccessPoint accessPoint = ProxyAccessPointService.GetById(_parentId);

            // The add view is given the access point's controller id, cast to int, not the access
            // point id itself.
            var param = new AddViewParameters { Id = (int)accessPoint.AccessControllerID };
            // ShowDialog reports its result through AddDialogResultCallback, and the check below
            // reads the field that callback writes.
            addPresenter.ShowDialog(AddDialogResultCallback, param);
            if (_modalAddViewDialogResult == AddViewDialogResult.Save)
            {
                var proxyCredentialDataInput = proxyService.GetService<ICredentialDataInputProxyService>();
                var proxyAccessPoints = proxyService.GetService<global::Dratara.Racs.Application.Services.Data.IAccessPointProxyService>();
                // After a Save, the credential data input whose identity GetMaxIdentity returns is
                // assigned to the parent access point, passed as a one-element array.
                proxyAccessPoints.AssignCredentialDataInputs(_parentId,new[] {proxyCredentialDataInput.GetMaxIdentity()});


            }
        }

        private void AddDialogResultCallback(object result)
        {
            // The result is cast to AddViewDialogResult, so a value of another type throws
            // InvalidCastException.
            _modalAddViewDialogResult = (AddViewDialogResult)result;
        }

        #endregion
    }
}
