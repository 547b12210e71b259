/*
 * Presents one access credential that is assigned to an access user visitor, shown as a leaf node
 * in the tree. GetNodeDataFromDatasource reads the node id and parent id from the view and loads
 * the credential. It stores the parent id in _accessUserVisitorId and fills NodeData.
 * RemoveSelectedRowAssignFromDatasource later reuses that stored parent id, so the node must be
 * loaded before its assignment is removed. The removal passes a flag derived from
 * ShouldSynchronizeAfterRemovingAssign. The checkable dialog and the partial synchronization view
 * let the operator synchronize controllers for this one credential afterwards.
 */
using System;
using System.Collections.Generic;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessUserVisitorCredentialTreeNodeAssignViewPresenter : TreeNodeAssignViewPresenter<IAccessUserVisitorCredentialTreeNodeAssignView>, IAccessUserVisitorCredentialTreeNodeAssignViewPresenter, IAccessUserVisitorCredentialTreeNodeAssignViewEvents
    {
        /// <summary>
        /// All three keys hold the same string, so the three entries in _usedNodeImages share one
        /// key and all carry the access credential image.
        /// </summary>
        private const string ACCESS_CREDENTIAL_IMAGE_KEY = "access_credential";
        private const string ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY = "access_credential";
        private const string ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY = "access_credential";

        /// <summary>
        /// Built once in the constructor; GetUsedNodeImages returns this same array on every call.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private AccessCredential _accessUserCredential;
        /// <summary>
        /// Overwritten with the view's parent node id on each load and used as the visitor side of
        /// the assignment when it is removed.
        /// </summary>
        private int _accessUserVisitorId;

        public AccessUserVisitorCredentialTreeNodeAssignViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage()
                                          {
                                              Image = GetSystemImageService().GetRasterSystemObjectImage(
                                                  (short)DomainObjectType.AccessCredential), Key = ACCESS_CREDENTIAL_IMAGE_KEY
                                          },
                                      new TreeNodeImage()
                                          {
                                              Image = GetSystemImageService().GetRasterSystemObjectImage(
                                                  (short)DomainObjectType.AccessCredential), Key = ACCESS_CREDENTIAL_SHORTCUT_IMAGE_KEY
                                          },
                                      new TreeNodeImage()
                                          {
                                              Image = GetSystemImageService().GetRasterSystemObjectImage(
                                                  (short)DomainObjectType.AccessCredential), Key = ACCESS_CREDENTIAL_ASSIGNED_IMAGE_KEY
                                          }
                                  };
        }

        /// <summary>
        /// Supplies the state the base class switches to while an assignment is being removed,
        /// passing this presenter in all three constructor roles.
        /// </summary>
        protected override ITreeNodeAssignViewState CreateTreeNodeViewRemovingAssignState()
        {
            return new AccessUserVisitorCredentialTreeNodeAssignViewRemovingAssignState(this, this, this);
        }

        protected override ICommand GetOpenCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.OpenAccessCredential);
        }

        protected override ICommand GetRemoveAssignCommand()
        {
            var commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand((short)RacsCommands.RemoveAssignAccessUserVisitorCredential);
        }

        /// <summary>
        /// A null credential yields ItemNotFoundInDatasourceError. Any exception is kept in
        /// LastException and reported as CommunicationError. In both cases NodeData keeps its
        /// previous value, although the parent id field may already have been updated.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var proxyService = serverProxy.GetService<IAccessCredentialProxyService>();
            try
            {
                var id = View.GetNodeId();
                _accessUserVisitorId = View.GetParentNodeId();
                _accessUserCredential = proxyService.GetById(id);

                if (_accessUserCredential != null)
                {
                    // The caption is the name prefixed with the ID. ChildNodesCount is 0 because
                    // the node is a leaf, matching GetChildNodesDataFromDatasource, which loads
                    // nothing.
                    NodeData = new TreeNodeData
                    {
                        Caption = _accessUserCredential.Name.PrefixWith(_accessUserCredential.ID),
                        ChildNodesCount = 0,
                        Id = _accessUserCredential.ID,
                        ImageKey = ACCESS_CREDENTIAL_IMAGE_KEY,
                        ViewType = typeof(IAccessUserVisitorCredentialTreeNodeAssignView),
                        ParentIdentity = _accessUserVisitorId
                    };

                    return GetDataFromDatasourceResult.NoError;
                }

                return GetDataFromDatasourceResult.ItemNotFoundInDatasourceError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.CommunicationError;
            }
        }

        /// <summary>
        /// Read-write access is granted without checking the current operator.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            HasCurrentOperatorNodeReadWriteAccessLevel = true;
        }

        /// <summary>
        /// Intentionally empty: a credential node has no children to add.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptRemovingAssignMessage()
        {
            var viewLoader = Services.GetService<IViewLoader>();

            // Returns Yes only when the operator confirms; a declined dialog maps to No.
            if (viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPersonAccessCredentialConfirmation,
                StandardMessageBoxTitles.Confirmation))
                return AcceptQueryMessageDialogResult.Yes;
            return AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Removes the link between the visitor held in _accessUserVisitorId and the credential at
        /// the node. Exceptions are stored in LastException and returned as CommunicationError.
        /// </summary>
        public override RemoveSelectedRowAssignFromDatasourceResult RemoveSelectedRowAssignFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            var proxyService = serverProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                var id = View.GetNodeId();

                // The third argument is the inverse of ShouldSynchronizeAfterRemovingAssign. If
                // synchronizing afterwards is false, true is passed to mark the affected
                // controllers as not synchronized.
                proxyService.RemoveAssignToCredential(_accessUserVisitorId, id, MarkControllersContainingUnassignedCredentialAsNotSynchronized);

                return RemoveSelectedRowAssignFromDatasourceResult.NoError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return RemoveSelectedRowAssignFromDatasourceResult.CommunicationError;
            }
        }

        /// <summary>
        /// Reuses an open master-details presenter keyed by the credential id string, or creates
        /// one. It then loads the credential only to use its name as the caption. If any step
        /// inside the try throws, the exception goes to LastException and no view is shown.
        /// </summary>
        public override void ShowDocumentView()
        {
            var accessCredentialId = View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var accessCredentialMasterDetailsPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(accessCredentialId.ToString()) ??
                viewPresenterManager.CreatePresenterInstance<IAccessCredentialMasterDetailsViewPresenter>(accessCredentialId.ToString());
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<IAccessCredentialProxyService>();

            try
            {
                var accessCredential = proxyService.GetById(accessCredentialId);
                accessCredentialMasterDetailsPresenter.ShowView(ShowMode.Master, 
                    new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.ViewIdentity,
                        Id = accessCredentialId,
                        Caption = accessCredential.Name
                    });
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.NoError;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with the typed view interface. The getter casts, so a base view of
        /// another type throws InvalidCastException.
        /// </summary>
        public new IAccessUserVisitorCredentialTreeNodeAssignView View
        {
            get { return (IAccessUserVisitorCredentialTreeNodeAssignView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Lets the current state update the view from the datasource before returning NodeData, so
        /// callers see the node after that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Read only through MarkControllersContainingUnassignedCredentialAsNotSynchronized, which
        /// inverts it.
        /// </summary>
        public bool ShouldSynchronizeAfterRemovingAssign { get; set; }
        private bool MarkControllersContainingUnassignedCredentialAsNotSynchronized => !ShouldSynchronizeAfterRemovingAssign; 

        public ConfirmationCheckableDialogResult ShowCheckableRemoveAssignQuestionDialog()
        {
            // The checkbox is shown only with partial-dump permission and starts checked only
            // without it. With permission: visible true, initial false. Without permission:
            // hidden, initial true.
            var hasPermissionToPartialSync = HasPermissionToPartialConfigurationDump();
            var visible = hasPermissionToPartialSync;
            var initialState = !hasPermissionToPartialSync;

            var viewLoader = Services.GetService<IViewLoader>();
            return viewLoader.QueryConfirmationCheckable(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedPersonAccessCredentialConfirmation,
                StandardMessageBoxTitles.Confirmation, RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedCredentialSynchronizeAfterwardsCheckBoxText, visible, initialState);
        }

        /// <summary>
        /// True only when the cached permission state for the partial dump command in the partial
        /// dump scope is Visible.
        /// </summary>
        private bool HasPermissionToPartialConfigurationDump()
        {
            return CommandPermissionCache.Instance.HasPermission((short)RacsCommands.DoPartialConfigurationDump, (short) SystemScopes.PartialConfigurationDump)
                   == CommandState.Visible;
        }

        /// <summary>
        /// Reuses or creates the partial synchronization presenter and opens its dialog with a
        /// one-element list holding this node's credential id.
        /// </summary>
        public void ShowPartialSynchronizationView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var view = viewPresenterManager.GetPresenterInstance<IControllerPartialSynchronizationViewPresenter>() ??
                       viewPresenterManager.CreatePresenterInstance<IControllerPartialSynchronizationViewPresenter>();
            var credentialId = View.GetNodeId();

            var dialogParams = new ControllerPartialSynchronizationViewParameters()
            {
                ModifiedCredentialsIds = new List<int> { credentialId }
            };

            view.ShowDialog(PartialSynchronizationViewDialogResultCallback, dialogParams);
        }

        /// <summary>
        /// The dialog result is ignored.
        /// </summary>
        private void PartialSynchronizationViewDialogResultCallback(object result)
        {
        }

        #region ISystemObject

        /// <summary>
        /// Reports the visitor object type, which is the parent's type, not the credential's.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)DomainObjectType.AccessUserVisitor; }
        }

        #endregion ISystemObject
    }
}
