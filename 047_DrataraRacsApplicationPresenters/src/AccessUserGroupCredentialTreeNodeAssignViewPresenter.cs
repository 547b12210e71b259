/*
 * Presents one access credential as a leaf shortcut node under an access user group in a tree, and
 * supplies that node's caption, image, ids, open and remove-assignment commands and edit document.
 * GetNodeDataFromDatasource loads the credential by the view's node id and keeps the parent group
 * id in a field. RemoveSelectedRowAssignFromDatasource reuses that kept group id, so node data has
 * to be loaded before an assignment is removed. Server proxy exceptions are caught, kept in
 * LastException and reported through result enums instead of being rethrown.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using System;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using NamedEntityBase = Dratara.Domain.Core.NamedEntityBase;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserGroupCredentialTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAccessUserGroupCredentialTreeNodeAssignView> ,
        IAccessUserGroupCredentialTreeNodeAssignViewPresenter
    {
        #region Constructors
        public AccessUserGroupCredentialTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The three images use the same AccessUserGroupCredentials vector image and differ
            // only by key; node data built below uses the shortcut key.
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) this.GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessUserGroupCredentials),
                    Key = ACCESS_CREDENTIAL_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) this.GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessUserGroupCredentials),
                    Key = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY
                },
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) this.GetSystemImageService().GetVectorSystemObjectImage(RacsSystemObjectCodes.AccessUserGroupCredentials),
                    Key = ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY
                }
            };
        }
        #endregion

        #region Constants
        /// <summary>
        /// These keys are the ones node data refers to through ImageKey, so each must match a key
        /// registered in _usedNodeImages.
        /// </summary>
        private const string ACCESS_CREDENTIAL_IMAGE_KEY = "AccessUserGroupCredentials";
        private const string ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY = "AccessUserGroupCredentialsShortcut";
        private const string ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY = "AccessUserGroupCredentialsAssigned";
        #endregion Constants

        #region Fields
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Both fields are filled by GetNodeDataFromDatasource; before that call the group id still
        /// holds its default of 0.
        /// </summary>
        private Dratara.Racs.Domain.MainModule.Entities.AccessCredential _accessCredential;
        private int _accessUserGroupId;
        #endregion Fields

        #region Properties

        /// <summary>
        /// Hides the base View with the typed view interface; the getter casts, so a base view of
        /// another type would throw InvalidCastException.
        /// </summary>
        public new IAccessUserGroupCredentialTreeNodeAssignView View
        {
            get => (IAccessUserGroupCredentialTreeNodeAssignView)base.View;
            set => base.View = value;
        }
        #endregion Properties
        #region TreeNodeAssignViewPresenter Implementatoin

        /// <summary>
        /// The command is looked up by its RacsCommands value cast to short.
        /// </summary>
        protected override ICommand GetOpenCommand()
        {
            var commandManager = this.Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.OpenAccessUserGroupCredentialDocumentView);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = this.Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.RemoveAccessUserGroupCredentialAssign);
        }

        /// <summary>
        /// Loads the credential for the view's node id. For example, node id 12 with parent 3 gives
        /// a leaf node with Id 12, ParentIdentity 3 and the shortcut image, and the result is
        /// Succeeded. A null entity gives EntityNotFound and leaves NodeData unchanged, and an
        /// exception gives DatasourceAccessFailed.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var entityProxyService = serverProxy.GetService<IAccessCredentialProxyService>();
            try
            {
                var accessCredentialID = (int)View.GetNodeId();
                // The parent node id is kept so that a later removal knows which group to detach
                // the credential from.
                _accessUserGroupId = (int)View.GetParentNodeId();
                _accessCredential = entityProxyService.GetById(accessCredentialID);
                if (_accessCredential != null)
                {
                    // ChildNodesCount is 0 because a credential node is a leaf under its group.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessCredential.Name.PrefixWith(_accessCredential.ID),
                        ChildNodesCount = 0,
                        Id = _accessCredential.ID,
                        ImageKey = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY,
                        ViewType = typeof(IAccessUserGroupCredentialTreeNodeAssignView),
                        ParentIdentity = _accessUserGroupId
                    };
                    return GetDataFromDatasourceResult.Succeeded;
                }
                return GetDataFromDatasourceResult.EntityNotFound;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.DatasourceAccessFailed;
            }
        }

        /// <summary>
        /// A credential node has no children, so there is nothing to add or select.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {

        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();
            // The answer from the confirmation dialog is mapped to Accepted or Rejected.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedGroupAccessCredentialConfirmation, StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Accepted;
            return AcceptQueryMessageDialogResult.Rejected;
        }

        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var entityProxyService = serverProxy.GetService<IAccessUserGroupProxyService>();
            try
            {
                var accessCredentialID = (int)View.GetNodeId();
                // Uses the group id kept by the last GetNodeDataFromDatasource call together with
                // the current node id.
                entityProxyService.RemoveAssignToCredential(_accessUserGroupId, accessCredentialID);
                return RemoveSelectedRowAssignFromDatasourceResult.Succeeded;
            }
            catch (Exception e)
            {
                LastException = e;
                return RemoveSelectedRowAssignFromDatasourceResult.DatasourceAccessFailed;
            }
        }

        public override void ShowDocumentView()
        {
            var accessCredentialID = (int)View.GetNodeId();
            var viewLoader = Services.GetService<IViewPresenterManager>();
            // Reuses an open document presenter keyed by the credential id string, and creates one
            // only when none exists.
            var accessCredentialDocumentViewPresenter = viewLoader.GetPresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(accessCredentialID.ToString()) ??
                                                       viewLoader.CreatePresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(accessCredentialID.ToString());
            var serverProxy = Services.GetService<IServerProxy>();
            var entityProxyService = serverProxy.GetService<IAccessCredentialProxyService>();
            try
            {
                // The entity is fetched only to give the document view its caption; any exception
                // from the fetch or from ShowView is kept in LastException.
                var entity = entityProxyService.GetById(accessCredentialID);
                accessCredentialDocumentViewPresenter.ShowView(ShowMode.ConnectWithParent,
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.EditExisting,
                        Id = accessCredentialID,
                        Caption = entity.Name
                    }, null);
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// A leaf node has no child data to load, so this always reports success.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Succeeded;
        }
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion TreeNodeAssignViewPresenter Implementatoin

        #region View Interface
        /// <summary>
        /// Asks the current state to update from the datasource and then returns whatever NodeData
        /// holds.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
        public override short SystemObjectCode => (short)RacsSystemObjectCodes.AccessUserGroupCredential;
    }
}
