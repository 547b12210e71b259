/*
 * Presents one remote command of a composite command as a leaf in a tree view. It loads the
 * command through the composite command proxy service and offers add, edit and delete dialogs for
 * it. GetNodeDataFromDatasource fills the _command and _parentCompositeCommand fields, and the add
 * and edit dialogs later read the parent's CommunicationServerID from them, so the node must be
 * loaded before those dialogs open. Each dialog reports back through a callback that writes a
 * field; the calling method then reads that field to pick its result and to record the added or
 * updated row id. Data source failures are kept in LastException and turned into result values
 * instead of being rethrown.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using Dratara.Application.Presenters.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandRemoteCommandTreeNodeViewPresenter : TreeNodeViewPresenter<ICompositeCommandRemoteCommandTreeNodeView>, ICompositeCommandRemoteCommandTreeNodeViewPresenter, ICompositeCommandRemoteCommandTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// The same key names the image in _usedNodeImages and is the ImageKey of every
        /// TreeNodeData built here, so the two must stay equal for the node to show its image.
        /// </summary>
        private const string COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY = "remote_command";
        /// <summary>
        /// Passed to the system image service to get the raster image that is registered under the
        /// key above.
        /// </summary>
        private const short REMOTE_COMMAND_IMAGE_CODE = 1046;
        /// <summary>
        /// Command manager codes for the edit and delete commands this node exposes; 2002 below is
        /// reported as SystemObjectCode.
        /// </summary>
        private const short EDIT_COMMAND_CODE = 2011;
        private const short DELETE_COMMAND_CODE = 2012;
        private const short SYSTEM_OBJECT_CODE = 2002;

        #endregion

        #region Private fields

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set only by the dialog callbacks, so it keeps the previous dialog's value, or the enum
        /// default, until a callback writes it again.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        private EditViewDialogResult _modalEditingViewResult;

        /// <summary>
        /// Loaded by GetNodeDataFromDatasource and reloaded just before deletion. A null value
        /// means the id did not resolve, and then the node is neither editable nor deletable. Only
        /// the parent's CommunicationServerID is read, when the add and edit dialogs open.
        /// </summary>
        private CompositeCommandRemoteCommand _command;
        private CompositeCommand _parentCompositeCommand;
        #endregion

        #region Constructors

        public CompositeCommandRemoteCommandTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            //Empower view node image names
            this._usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(REMOTE_COMMAND_IMAGE_CODE),
                    Key = COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY
                }
            };
        }

        #endregion


        #region Overriden methods from base class

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                // The view's node id is cast to int; a failure here or in either service call ends
                // in the catch and returns Error.
                int id = (int)View.GetNodeId();

                _command = service.GetRemoteCommandById(id);

                // A missing command yields Canceled, leaves NodeData and _parentCompositeCommand
                // as they were, and leaves _command null.
                if (_command != null)
                {
                    _parentCompositeCommand = service.GetById(_command.CompositeCommandID);

                    // The node is a leaf, and its ParentIdentity is the composite command it
                    // belongs to; for example, remote command 15 in composite command 3 gets Id 15
                    // and ParentIdentity 3.
                    this.NodeData = new TreeNodeData
                    {
                        Caption = _command.ToString(),
                        ChildNodesCount = 0,
                        Id = _command.ID,
                        ImageKey = COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY,
                        ViewType = typeof(ICompositeCommandRemoteCommandTreeNodeView),
                        ParentIdentity = _command.CompositeCommandID
                    };

                    return GetDataFromDatasourceResult.Success;
                }

                return GetDataFromDatasourceResult.Canceled;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }

        }

        protected override ICommand GetEditCommand()
        {
            return Services.GetService<ICommandManager>().GetCommand(EDIT_COMMAND_CODE);
        }

        protected override ICommand GetDeleteCommand()
        {
            return Services.GetService<ICommandManager>().GetCommand(DELETE_COMMAND_CODE);
        }

        public override bool IsSelectedEditableNode()
        {
            // Without a loaded command the node cannot be edited; otherwise the base rules decide.
            if (_command == null)
            {
                return false;
            }
            return base.IsSelectedEditableNode();
        }

        public override bool IsSelectedDeletableNode()
        {
            // Deletion needs a loaded command and read-write access for the current operator; the
            // base check is not consulted here.
            if (_command == null)
            {
                return false;
            }
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                int id = (int)View.GetNodeId();
                // _command is refreshed from the server before removal, and the removal is keyed
                // by the same id.
                _command = service.GetRemoteCommandById(id);

                service.RemoveRemoteCommand(id);

                // LastDeletedRowId is set only after RemoveRemoteCommand returns without throwing.
                LastDeletedRowId = id;

                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException e)
            {
                // Each catch maps one exception type to its own result. The specific types must
                // come before the general Exception catch, as C# requires, so that they are not
                // reported as a plain Error.
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;

            }
            catch (DatabaseDeleteTransactionException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.ForeignKeyViolated;
            }
            catch (UnlinkRelatedObjectsException e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Reference;
            }
            catch (Exception e)
            {
                LastException = e;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }

        }

        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var addViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandRemoteCommandAddViewPresenter>();

            // The dialog gets the parent composite command id and its communication server id,
            // both taken from fields that node loading filled.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new CompositeCommandsRemoteCommandAddViewParameters
            {
                Id = _command.CompositeCommandID,
                CommunicationServerId = _parentCompositeCommand.CommunicationServerID
            });

            // The result is read from the field AddDialogResultCallback set; the added row id is
            // taken from the add presenter only on Success.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var service = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                var addedObject = service.GetRemoteCommandById(LastAddedRowId);
                // NodeData is replaced with a leaf entry for the newly added command before the
                // base implementation runs. A failed lookup leaves the exception in LastException
                // and skips the base call.
                this.NodeData = new TreeNodeData
                {
                    Caption = addedObject.ToString(),
                    ChildNodesCount = 0,
                    Id = addedObject.ID,
                    ImageKey = COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY,
                    ViewType = typeof(ICompositeCommandRemoteCommandTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var dialogResult = Services.GetService<IViewLoader>()
                .QueryConfirmation(DeleteObjectConfirmMessagesLocalization.CompositeCommandRemoteCommandDeleteConfirmation,
                    StandardMessageBoxTitles.Confirmation);

            // Only a false answer cancels; every other answer counts as acceptance.
            if (dialogResult == false)
            {
                return AcceptQueryMessageDialogResult.Canceled;
            }
            return AcceptQueryMessageDialogResult.Accepted;
        }

        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int) View.GetNodeId();
            // The edit presenter is created with the node id as its run-parameter string and shown
            // through IDialogPresenter; its parameters also carry the parent's communication
            // server id.
            var editViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandRemoteCommandEditViewPresenter>(id.ToString());

            ((IDialogPresenter)editViewPresenter).ShowDialog(EditDialogResultCallback,
                new CompositeCommandsRemoteCommandEditViewParameters { Id = id, CommunicationServerId = _parentCompositeCommand.CommunicationServerID });

            // On Success the node id is recorded in LastUpdatedRowId; either way the method
            // returns what the callback last stored.
            if (_modalEditingViewResult == EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // A remote command node has no children to load, so the method reports Success.
            return GetDataFromDatasourceResult.Success;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implementation of ICompositeCommandRemoteCommandTreeNodeViewPresenter

        /// <summary>
        /// Hides the base View with one typed to this node's view interface; the getter casts
        /// base.View and the setter stores into it.
        /// </summary>
        public new ICompositeCommandRemoteCommandTreeNodeView View
        {
            get { return (ICompositeCommandRemoteCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // The current state refreshes the node before NodeData is returned, so callers get
            // whatever that refresh left in it.
            base.CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        public override short SystemObjectCode => SYSTEM_OBJECT_CODE;
    }
}
