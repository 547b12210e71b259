/*
 * Shows one control command assigned to an access point as a leaf node in a navigation tree. The
 * node ID is the assignment record's ID and the parent node ID is the access point's ID.
 * GetNodeDataFromDatasource and AddChildNodeAndSelectIt both load the assignment through the
 * access point proxy service and build a TreeNodeData that carries CONTROL_COMMAND_IMAGE_KEY.
 * Deleting removes the assignment through its parent access point rather than deleting a
 * standalone row. Editing opens a modal edit presenter whose result comes back through a callback
 * field. Failures are caught, kept in LastException and turned into result codes for the base
 * presenter.
 */
using System;
using System.Drawing;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointControlCommandTreeNodeViewPresenter :
        TreeNodeViewPresenter<IAccessPointControlCommandTreeNodeView>,
        IAccessPointControlCommandTreeNodeViewPresenter, IAccessPointControlCommandTreeNodeViewEvents
    {
        /// <summary>
        /// Used both by the image registered in the constructor and by every TreeNodeData built
        /// here, so each node's ImageKey points at that image.
        /// </summary>
        private const string CONTROL_COMMAND_IMAGE_KEY = "control_command";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Holds the last result passed to EditDialogResultCallback. ShowModalEditingView reads it
        /// right after ShowDialog returns, so the callback must have run by then.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;

        public AccessPointControlCommandTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter instance and handed out by GetUsedNodeImages. The image is
            // fetched from the system image service by numeric code, with null as the second
            // argument.
            _usedNodeImages = new[]
                    {new
                        TreeNodeImage()
                            {
                                Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(1082, null),
                                Key = CONTROL_COMMAND_IMAGE_KEY
                            }
                    };
        }

        /// <summary>
        /// The edit and delete commands are both looked up by numeric code from the command manager
        /// on every call rather than kept in a field.
        /// </summary>
        protected override ICommand GetEditCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1146);
        }

        protected override ICommand GetDeleteCommand()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            return commandManager.GetCommand(1147);
        }

        #region override ITreeNodeViewPresenter

        /// <summary>
        /// Reloads the node from the server using the ID the view holds. A null entity means the
        /// assignment no longer exists: it is reported as NotExistDatabaseObject and NodeData is
        /// left unchanged. Any exception is kept in LastException and reported as Error.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                int id = (int)View.GetNodeId();

                AccessPointControlCommand entity = accessPointProxyService.GetAccessPointControlCommandById(id);
                if (entity != null)
                {
                    // The caption is the command's name prefixed with the command's ID.
                    // ChildNodesCount 0 makes the node a leaf, and ParentIdentity ties it back to
                    // its access point.
                    NodeData = new TreeNodeData
                    {
                        Caption = entity.ControlCommand.Name.PrefixWith(entity.ControlCommandID),
                        ChildNodesCount = 0,
                        Id = entity.ID,
                        ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                        ViewType = typeof(IAccessPointControlCommandTreeNodeView),

                        ParentIdentity = entity.AccessPointID
                    };

                    return GetDataFromDatasourceResult.Ok;
                }
                return GetDataFromDatasourceResult.NotExistDatabaseObject;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Removes the assignment through its owning access point. With node ID 12 under access
        /// point 5, access point 5 is loaded, stamped with the current operator as UpdatedBy, and
        /// passed with 12 to RemoveAssignedAccessPointControlCommand.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                int id = (int)View.GetNodeId();
                int parentId = (int)View.GetParentNodeId();

                AccessPoint parentEntity = accessPointProxyService.GetById(parentId);
                // If the access point is gone, nothing is removed and NotExistDatabaseObject is
                // returned.
                if (parentEntity != null)
                {
                    // Set before the access point is handed to the removal call, so that call
                    // receives the current operator's ID as UpdatedBy.
                    parentEntity.ModificationInfo.UpdatedBy = CurrentOperator.ID;

                    accessPointProxyService.RemoveAssignedAccessPointControlCommand(parentEntity, id);

                    // Recorded only when the removal call has returned without throwing.
                    LastDeletedRowId = id;
                    return DeleteSelectedRowDataFromDatasourceResult.Ok;
                }

                return DeleteSelectedRowDataFromDatasourceResult.NotExistDatabaseObject;
            }
            catch (OptimisticConcurrencyException ex)
            {
                // Each known failure type maps to its own result code, so callers can tell
                // concurrency, deletion and unlinking failures apart. Every other exception ends
                // up as Error, and LastException is set in all four cases.
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.DatabaseDeletingError;
            }
            catch (UnlinkRelatedObjectsException ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.UnlinkingError;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Reports Error on every call without contacting the server. Removal is done only through
        /// DeleteNodeDataFromDatasource.
        /// </summary>
        public override DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            return DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Error;
        }

        /// <summary>
        /// Reports Ok without showing a dialog or touching the datasource.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            return AddViewDialogResult.Ok;
        }

        /// <summary>
        /// Builds NodeData for the assignment whose ID is in LastAddedRowId, then lets the base
        /// class insert and select the node. If anything throws, the exception is kept in
        /// LastException and the base call is skipped, so no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxy.GetService<IAccessPointProxyService>();
            try
            {
                AccessPointControlCommand entity = accessPointProxyService.GetAccessPointControlCommandById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = entity.ControlCommand.Name.PrefixWith(entity.ID),
                    ChildNodesCount = 0,
                    Id = entity.ID,
                    ImageKey = CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(IAccessPointControlCommandTreeNodeView),

                    ParentIdentity = entity.AccessPointID
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Asks the user to confirm removing the assignment. Any answer other than a confirmation
        /// yields Cancel.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            IViewLoader viewLoader = Services.GetService<IViewLoader>();

            bool result = viewLoader.QueryConfirmation(RemoveAssignedObjectConfirmMessagesLocalization.RemoveAssignedAccessPointControlCommandConfirmation,
                                                       StandardMessageBoxTitles.Confirmation);

            return result ? AcceptQueryMessageDialogResult.Ok : AcceptQueryMessageDialogResult.Cancel;
        }

        /// <summary>
        /// Opens an edit presenter created for this node's ID and passes the same ID in
        /// EditViewParameters. Only an Ok result sets LastUpdatedRowId; any other result leaves it
        /// as it was.
        /// </summary>
        public override EditViewDialogResult ShowModalEditingView()
        {
            int id = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessPointControlCommandEditViewPresenter dialog =
                viewPresenterManager.CreatePresenterInstance<IAccessPointControlCommandEditViewPresenter>(id.ToString());

            dialog.ShowDialog(new DialogResultCallback(EditDialogResultCallback), new EditViewParameters { Id = id });

            if (_modalEditingViewResult == EditViewDialogResult.Ok)
            {
                LastUpdatedRowId = id;
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        /// <summary>
        /// Throws NotSupportedException on every call, so this presenter offers no concurrency
        /// dialog.
        /// </summary>
        public override OptimisticConcurrencyViewDialogResult ShowModalOptimisticConcurrencyView()
        {
            throw new NotSupportedException();
        }

        public override void ShowDocumentView()
        {
            // nothing
        }

        #endregion

        #region override IBaseTreeNodeViewPresenter

        /// <summary>
        /// The node is a leaf with no children to load, so this returns Ok without querying
        /// anything.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            try
            {
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Returns the array field built in the constructor itself, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAccessPointControlCommandTreeNodeViewEvents Members

        /// <summary>
        /// Hides the base View behind the typed interface. The getter uses an explicit cast, so a
        /// view of another type throws InvalidCastException when read.
        /// </summary>
        public new IAccessPointControlCommandTreeNodeView View
        {
            get { return (IAccessPointControlCommandTreeNodeView)base.View; }
            set { base.View = value; }
        }

        #endregion

        #region IAccessPointControlCommandTreeNodeViewPresenterActions Members

        /// <summary>
        /// Has the current state refresh from the datasource first, then returns whatever NodeData
        /// holds after that refresh.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        #region ISystemObject Members

        public override short SystemObjectCode => 1031;

        #endregion
    }
}
