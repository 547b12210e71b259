/*
 * Presents one access door as a leaf node in a tree view, loading the door and its controller
 * through server proxy services and turning them into TreeNodeData for the view. The controller
 * type read during that load is cached and later picks the image key, the system object code, the
 * delete confirmation text and which master-details presenter opens. Add, edit, delete and
 * document actions open other presenters as modal dialogs, and their results come back through
 * callbacks that store into fields read right after ShowDialog returns. Three commands are bound
 * at construction, and their state queries report enabled command-state properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Application.Services.Core.ServerProxy;
using MVP = Dratara.Application.Presenters.Core;
using StandardViewCore = Dratara.Application.Presenters.StandardView.Core;
using ServicesCore = Dratara.Application.Services.Core;
using CommandManager = Dratara.Application.Commands.CommandManager;
using Commands = Dratara.Application.Commands;
using Drawing = System.Drawing;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Application.Services.Data;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class AccessDoorTreeNodeViewPresenter
        : TreeNodeViewPresenter<IAccessDoorTreeNodeView>, IAccessDoorTreeNodeViewPresenter
    {
        #region Constructors

        /// <summary>
        /// Command states are set before BindCommands, so the bound state query handlers report
        /// Enabled from the moment the bindings exist. Both node images are built once here and
        /// reused by GetUsedNodeImages.
        /// </summary>
        public AccessDoorTreeNodeViewPresenter(ServicesCore.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();

            UsedNodeImages = new List<TreeNodeImage>
                                 {
                                     new TreeNodeImage
                                         {
                                             Image = GetSystemImageService().GetRasterSystemObjectImage(ACCESS_DOOR_OBJECT_CODE),
                                             Key = ACCESS_DOOR_IMAGE_KEY
                                         },
                                         new TreeNodeImage
                                         {
                                             Image = GetSystemImageService().GetRasterSystemObjectImage(ACCESS_FLOOR_OBJECT_CODE),
                                             Key = ACCESS_FLOOR_IMAGE_KEY
                                         }
                                 };
        }

        /// <summary>
        /// All three command states start as Enabled; nothing in this class changes them
        /// afterwards, so any change must come through the public setters.
        /// </summary>
        private void InitCommandStates()
        {
            RemoteCommandState = Dratara.Application.Commands.CommandState.Enabled;
            ShowAllowedCredentialsCommandState = Dratara.Application.Commands.CommandState.Enabled;
            ShowAllowedUsersCommandState = Dratara.Application.Commands.CommandState.Enabled;
        }

        #endregion

        #region Private properties

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView right after the
        /// dialog call returns, so it holds whatever result the callback last stored, or the enum
        /// default if no callback has run yet.
        /// </summary>
        private MVP.AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Edit counterpart of _modalAddingViewResult, written by EditDialogResultCallback and read
        /// by ShowModalEditingView.
        /// </summary>
        private MVP.EditViewDialogResult _modalEditingViewResult;
        /// <summary>
        /// Starts as an UnknownAccessControllerType object rather than null, so SystemObjectCode,
        /// ShowDocumentView and the delete message can call members on it before any door is
        /// loaded. It is only replaced when a controller is found, so a failed lookup leaves the
        /// previous value in place.
        /// </summary>
        private IAccessControllerType _accessControllerType = new UnknownAccessControllerType();

        #endregion

        #region Protected fields

        /// <summary>
        /// Filled once in the constructor with the door image and the floor image, in that order.
        /// </summary>
        protected readonly IList<TreeNodeImage> UsedNodeImages;
        /// <summary>
        /// Set by GetNodeDataFromDatasource and null when the last lookup found no door. The
        /// editable and deletable checks, the access level read, editing and all three command
        /// handlers depend on it.
        /// </summary>
        protected AccessDoor AccessDoor;
        /// <summary>
        /// Only these two members are set on a successful edit. GroupChangedOnLastUpdated compares
        /// group ids with null read as 0, so a door moving from no group to group 5 gives true, and
        /// null to null or null to 0 both give false.
        /// </summary>
        protected AccessDoor LastUpdatedDoor;
        protected bool GroupChangedOnLastUpdated;

        #endregion

        #region Concrete members of BaseTreeNodeViewPresenter class

        /// <summary>
        /// Retrieves node's data from datasource. 
        /// </summary>
        /// <returns>The result of retrieving operation.
        /// To get an error description use "LastException" property.</returns>
        public override MVP.GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // Services are resolved before the try block, so a failure to resolve them is not
            // turned into ReadingFromBusinessLayerError.
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                var nodeId = (int)View.GetNodeId();
                AccessDoor = accessDoorService.GetById(nodeId);
                
                if (AccessDoor != null)
                {
                   
                    // AccessControllerID.Value throws when the door has no controller id, and the
                    // general catch below turns that into ReadingFromBusinessLayerError.
                    var controller = accessControllerService.GetById(AccessDoor.AccessControllerID.Value);
                    if (controller != null)
                    {
                        _accessControllerType = controller.ControllerType;
                    }

                    // The image key follows IsStandardController: a standard controller shows the
                    // door image and any other type, including Unknown, shows the floor image.
                    // ParentIdentity is the controller id, or 0 when it is null.
                    NodeData = new TreeNodeData
                    {
                        Caption = AccessDoor.Name.PrefixWith(AccessDoor.ID),
                        ChildNodesCount = 0, //Access doors don't have child objects
                        Id = AccessDoor.ID,
                        ImageKey =  _accessControllerType.IsStandardController() ? ACCESS_DOOR_IMAGE_KEY : ACCESS_FLOOR_IMAGE_KEY,
                        ViewType = typeof(IAccessDoorTreeNodeView),
                        ParentIdentity = AccessDoor.AccessControllerID.GetValueOrDefault()
                    };

                    return MVP.GetDataFromDatasourceResult.Success;
                }

                // A missing door leaves NodeData unchanged but sets AccessDoor to null, which
                // turns off the editable and deletable checks.
                return MVP.GetDataFromDatasourceResult.SelectedObjectIsNotFoundError;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return MVP.GetDataFromDatasourceResult.ReadingFromBusinessLayerError;
            }
        }

        #endregion

        #region Concrete members of BaseViewPresenter class

        /// <summary>
        /// Reads current operator's access level for the node.
        /// </summary>
        public override void ReadCurrentOperatorNodeAccessLevel()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();

            // A null operator gets no read-write access, an operator scoped to the entire system
            // gets full access, and any other operator is checked per organization against the
            // loaded door.
            if (CurrentOperator == null)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = false;

                return;
            }

            if (CurrentOperator.Scope == Scope.ENTIRE_SYSTEM)
            {
                HasCurrentOperatorNodeReadWriteAccessLevel = true;

                return;
            }

            // This needs AccessDoor to have been loaded, and the operator's ScopeIdentity to have
            // a value, because it is read with .Value.
            HasCurrentOperatorNodeReadWriteAccessLevel = accessDoorService.HasOrganizationSufficeintAccessLevel(CurrentOperator.ScopeIdentity.Value, AccessDoor.ID, false);
        }

        /// <summary>
        /// Determines whether selected node is editable or not. 
        /// By default is equal to HasCurrentOperatorNodeReadWriteAccessLevel.
        /// </summary>
        public override bool IsSelectedEditableNode()
        {
            // Returns false until GetNodeDataFromDatasource has found a door, then defers to the
            // base rule.
            if (AccessDoor == null)
            {
                return false;
            }
            
            return base.IsSelectedEditableNode();
        }

        /// <summary>
        /// Determines whether selected node is deletable or not. 
        /// By default is equal to HasCurrentOperatorNodeReadWriteAccessLevel.
        /// </summary>
        public override bool IsSelectedDeletableNode()
        {
            // Same guard as IsSelectedEditableNode, applied to deletion.
            if (AccessDoor == null)
            {
                return false;
            }

            return base.IsSelectedDeletableNode();
        }

        /// <summary>
        /// Deletes the node from datasource. 
        /// </summary>
        /// <returns>The result of deletion operation.
        /// To get an error description use "LastException" property.</returns>
        public override MVP.DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            // The door is fetched again by the view's node id, not taken from the cached
            // AccessDoor, so the delete works on the current server copy.
            var service = Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                var accessDoor = service.GetById(id);
                
                if (accessDoor != null)
                {
                    // Needs a non-null CurrentOperator. A null operator throws here and ends in
                    // the general catch as WritingToBusinessLayerError.
                    accessDoor.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // The only difference from the call in
                    // DeleteNodeDataFromDatasourceWithoutHandlingConcurrency is the third
                    // argument, false here and true there.
                    service.Delete(accessDoor, DeleteWithAutoUnlink, false);

                    LastDeletedRowId = accessDoor.ID;

                    return MVP.DeleteSelectedRowDataFromDatasourceResult.Success;
                }

                //Weird: Selected object is not found.
                return MVP.DeleteSelectedRowDataFromDatasourceResult.SelectedObjectIsNotFoundError;
            }
            catch (OptimisticConcurrencyException driveException)
            {
                LastException = driveException;

                return MVP.DeleteSelectedRowDataFromDatasourceResult.DeleteConcurrencyError;
            }
            catch (DatabaseDeleteTransactionException driveException)
            {
                LastException = driveException;

                return MVP.DeleteSelectedRowDataFromDatasourceResult.DatabaseError;
            }
            catch (UnlinkRelatedObjectsException driveException)
            {
                LastException = driveException;

                return MVP.DeleteSelectedRowDataFromDatasourceResult.UnlinkingError;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return MVP.DeleteSelectedRowDataFromDatasourceResult.WritingToBusinessLayerError;
            }
        }

        /// <summary>
        /// Deletes the node from datasource without handling optimistic concurrency. 
        /// </summary>
        /// <returns>The result of deletion operation.
        /// To get an error description use "LastException" property.</returns>
        public override MVP.DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult DeleteNodeDataFromDatasourceWithoutHandlingConcurrency()
        {
            var service = Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();

            try
            {
                var id = (int)View.GetNodeId();
                var accessDoor = service.GetById(id);

                if (accessDoor != null)
                {
                    accessDoor.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                    // Any failure, concurrency included, is reported as
                    // WritingToBusinessLayerError, because this variant has only the general
                    // catch.
                    service.Delete(accessDoor, DeleteWithAutoUnlink, true);

                    LastDeletedRowId = id;

                    return MVP.DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.Success;
                }

                //Weird: Selected object is not found.
                return MVP.DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.SelectedObjectIsNotFoundError;
            }
            catch (Exception exception)
            {
                LastException = exception;

                return MVP.DeleteSelectedRowDataFromDatasourceWithoutHandlingConcurrencyResult.WritingToBusinessLayerError;
            }
        }
        
        /// <summary>
        /// Shows modal "Add entity" view. 
        /// </summary>
        public override MVP.AddViewDialogResult ShowModalAddingView()
        {
            // The add presenter is created with null run parameters. The new door's id is copied
            // only when the stored dialog result is Success.
            var viewPresenter = Services.GetService<MVP.IViewPresenterManager>().CreatePresenterInstance<IAccessDoorAddViewPresenter>(null);
            
            viewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            if (_modalAddingViewResult == MVP.AddViewDialogResult.Success)
            {
                LastAddedRowId = viewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Invoked by the add presenter's ShowDialog. The cast throws if the result is not an
        /// AddViewDialogResult.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (MVP.AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var service = Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();

            try
            {
                // Uses LastAddedRowId from ShowModalAddingView, so this must follow a successful
                // add. A null lookup throws on the next statement and is only recorded in
                // LastException.
                var addedNamedEntity = service.GetById(LastAddedRowId);

                // The image key is always the door key here, while GetNodeDataFromDatasource
                // chooses between door and floor by controller type.
                NodeData = new TreeNodeData
                            {
                                Caption = addedNamedEntity.Name.PrefixWith(addedNamedEntity.ID),
                                ChildNodesCount = 0, //Access doors don't have child objects
                                Id = addedNamedEntity.ID,
                                ImageKey = ACCESS_DOOR_IMAGE_KEY,
                                ViewType = typeof(IAccessDoorTreeNodeView),
                                ParentIdentity = addedNamedEntity.AccessControllerID.GetValueOrDefault()
                            };

                // The base call runs only after NodeData describes the new door, since it is the
                // state the base method sees.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Shows modal "Accept deleting message". 
        /// </summary>
        public override MVP.AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            var viewLoader = Services.GetService<MVP.IViewLoader>();
            
            // The floor text is chosen only when the cached controller type equals
            // AccessControllerType.KoneLcp. Every other type, Unknown included, gets the door
            // text.
            var message = DeleteObjectConfirmMessagesLocalization.AccessDoorDeleteConfirmation;

            if (_accessControllerType.Type == AccessControllerType.KoneLcp)
            {
                message = DeleteObjectConfirmMessagesLocalization.AccessFloorDeleteConfirmation;
            }

            return viewLoader.QueryConfirmation(message, MVP.StandardMessageBoxTitles.Confirmation)
                       ? MVP.AcceptQueryMessageDialogResult.Yes
                       : MVP.AcceptQueryMessageDialogResult.No;
        }

        /// <summary>
        /// Shows modal "Edit entity" view. 
        /// </summary>
        public override MVP.EditViewDialogResult ShowModalEditingView()
        {
            // None of this method runs inside a try, so a null AccessDoor, a missing controller id
            // or a missing controller throws straight to the caller.
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            var accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
           
            var id = (int)View.GetNodeId();
            // The group id is captured before the dialog opens so it can be compared with the
            // reloaded door afterwards, with null read as 0.
            var oldGroupId = AccessDoor.GroupID.GetValueOrDefault();
            var controller = accessControllerService.GetById(AccessDoor.AccessControllerID.Value);
            var viewPresenterManager = Services.GetService<MVP.IViewPresenterManager>();
            IAccessDoorEditViewPresenter viewPresenter;

            // The controller is looked up fresh rather than taken from _accessControllerType. A
            // standard controller opens IAccessDoorEditViewPresenter and any other opens
            // IKoneAccessDoorEditViewPresenter, both keyed by the id string.
            if (controller.ControllerType.IsStandardController())
            {
                 viewPresenter =
             viewPresenterManager.CreatePresenterInstance<IAccessDoorEditViewPresenter>(id.ToString());
            }
            else
            {
                viewPresenter =
             viewPresenterManager.CreatePresenterInstance<IKoneAccessDoorEditViewPresenter>(id.ToString());
            }
                
            var viewParameters = new StandardViewCore.EditViewParameters { Id = id };
            
            viewPresenter.ShowDialog(EditDialogResultCallback, viewParameters, null);
            
            if (_modalEditingViewResult == MVP.EditViewDialogResult.Success)
            {
                LastUpdatedRowId = id;
                // The door is reloaded from the server after a successful edit so that
                // LastUpdatedDoor reflects the saved values.
                LastUpdatedDoor = accessDoorService.GetById(LastUpdatedRowId);
                GroupChangedOnLastUpdated = !(oldGroupId == LastUpdatedDoor.GroupID.GetValueOrDefault());
            }

            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (MVP.EditViewDialogResult)result;
        }

        /// <summary>
        /// Shows view for document editing. 
        /// </summary>
        public override void ShowDocumentView()
        {
            var id = (int)View.GetNodeId();
            var viewPresenterManager = Services.GetService<MVP.IViewPresenterManager>();
            IAccessDoorMasterDetailsViewPresenter viewPresenter;

            // This uses the cached _accessControllerType, so it needs GetNodeDataFromDatasource to
            // have run first. Otherwise Unknown falls through to the else branch.
            if (_accessControllerType.IsStandardController())
            {
                // An open presenter registered under this id string is reused before a new one is
                // created, so a door keeps a single master-details presenter per type.
                viewPresenter = viewPresenterManager.GetPresenterInstance<IAccessDoorMasterDetailsViewPresenter>(id.ToString()) ??
                   viewPresenterManager.CreatePresenterInstance<IAccessDoorMasterDetailsViewPresenter>(id.ToString());
            }
            else
            {
                viewPresenter = viewPresenterManager.GetPresenterInstance<IKoneAccessDoorMasterDetailsViewPresenter>(id.ToString()) ??
                   viewPresenterManager.CreatePresenterInstance<IKoneAccessDoorMasterDetailsViewPresenter>(id.ToString());
            }
                

            var service = Services.GetService<IServerProxy>().GetService<IAccessDoorProxyService>();

            try
            {
                // The door is fetched only for its caption. A lookup or ShowView failure is
                // recorded in LastException and not rethrown.
                var entity = service.GetById(id);
                viewPresenter.ShowView(MVP.ShowMode.Master, new StandardViewCore.MasterDetailsViewParameters
                                                        {
                                                            Id = id,
                                                            Caption = entity.Name,
                                                            ParametersType = StandardViewCore.MasterDetailsViewParametersType.MasterWithDetails
                                                        }, null);
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// Retrieves list of node's child items from datasource. 
        /// </summary>
        /// <returns>The result of retrieving operation.
        /// To get an error description use "LastException" property.</returns>
        public override MVP.GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Reports Success without reading anything, because a door node never has child nodes.
            return MVP.GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Gets all node's images.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // ToArray returns a new array, so callers can change it without touching
            // UsedNodeImages.
            return UsedNodeImages.ToArray();
        }

        #endregion
        #region MVP members

        /// <summary>
        /// Hides the base View with a typed version. The getter cast throws if the base view is not
        /// an IAccessDoorTreeNodeView.
        /// </summary>
        public new IAccessDoorTreeNodeView View
        {
            get
            {
                return (IAccessDoorTreeNodeView) base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #endregion
        #region IAccessDoorTreeNodeViewPresenterActions members

        /// <summary>
        /// The state refresh runs first, and NodeData is returned afterwards, so the caller gets
        /// whatever that refresh stored.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        #endregion

        #region ViewPresenterCommandTarget members

        public override short SystemObjectCode
        {
            get
            {
                // Uses the same KoneLcp test as the delete message. A controller type that is
                // neither standard nor KoneLcp gets the floor image but the door object code.
                return (_accessControllerType.Type == AccessControllerType.KoneLcp)
                    ? ACCESS_FLOOR_OBJECT_CODE
                    : ACCESS_DOOR_OBJECT_CODE;
            }
        }

        #endregion

        #region ViewPresenterCommandTarget commands execution handlers

        /// <summary>
        /// Keys shared by UsedNodeImages and TreeNodeData.ImageKey, so the view can match a node to
        /// one of the two registered images.
        /// </summary>
        protected const string ACCESS_DOOR_IMAGE_KEY = "access_door";
        protected const string ACCESS_FLOOR_IMAGE_KEY = "access_floor";

        /// <summary>
        /// Object codes are passed to the image service and returned by SystemObjectCode. The
        /// command identifiers are looked up in BindCommands.
        /// </summary>
        private const short ACCESS_DOOR_OBJECT_CODE = 1042;
        private const short ACCESS_FLOOR_OBJECT_CODE = 1089;
        private const short EXECUTE_REMOTE_COMMAND_IDENTIFIER = 1154;
        private const short SHOW_ALLOWED_USERS_COMMAND_IDENTIFIER = 2153;
        private const short SHOW_ALLOWED_CREDENTIALS_COMMAND_IDENTIFIER = 2154;

        /// <summary>
        /// SystemObjectCode and AccessDoor.ID are passed to the dialog, so a door must be loaded
        /// before this runs.
        /// </summary>
        public void OnExecuteRemoteCommand()
        {
            var viewPresenterManager = Services.GetService<MVP.IViewPresenterManager>();
            var viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessControllerRemoteCommandViewPresenter>(null);
            var viewParameters = new AccessControllerRemoteCommandViewParameters(SystemObjectCode, AccessDoor.ID);

            viewPresenter.ShowDialog(RemoteCommandDialogResultCallback, viewParameters, null);
        }

        /// <summary>
        /// Same pattern as OnExecuteRemoteCommand, using the allowed-users presenter and its
        /// parameter type.
        /// </summary>
        public void OnShowDoorAllowedUsersReportCommand()
        {
            var viewPresenterManager = Services.GetService<MVP.IViewPresenterManager>();
            var viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessDoorAllowedUsersViewPresenter>(null);
            var viewParameters = new AccessDoorAllowedUsersViewParameters(SystemObjectCode, AccessDoor.ID);

            // Shares RemoteCommandDialogResultCallback with the other two command dialogs.
            viewPresenter.ShowDialog(RemoteCommandDialogResultCallback, viewParameters, null);
        }

        /// <summary>
        /// Same pattern again, for the allowed-credentials presenter.
        /// </summary>
        public void OnShowDoorAllowedCredentialsReportCommand()
        {
            var viewPresenterManager = Services.GetService<MVP.IViewPresenterManager>();
            var viewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessDoorAllowedCredentialsViewPresenter>(null);
            var viewParameters = new AccessDoorAllowedCredentialsViewParameters(SystemObjectCode, AccessDoor.ID);

            viewPresenter.ShowDialog(RemoteCommandDialogResultCallback, viewParameters, null);
        }

        /// <summary>
        /// Every dialog result from the three command dialogs is cast to EditViewDialogResult and
        /// stored in one field. A result of another type makes the cast throw.
        /// </summary>
        private void RemoteCommandDialogResultCallback(object result)
        {
            _modalRemoteCommandViewResult = (MVP.EditViewDialogResult)result;
        }
        
        #endregion
        #region Command states

        /// <summary>
        /// Returned to the command system by RemoteCommandStateQueryHandler each time it asks for
        /// the state.
        /// </summary>
        public Dratara.Application.Commands.CommandState RemoteCommandState { get; set; }

        public Dratara.Application.Commands.CommandState ShowAllowedUsersCommandState { get; set; }

        public Dratara.Application.Commands.CommandState ShowAllowedCredentialsCommandState { get; set; }

        #endregion
        #region Commands binding

        /// <summary>
        /// Set by RemoteCommandDialogResultCallback.
        /// </summary>
        private MVP.EditViewDialogResult _modalRemoteCommandViewResult;

        #endregion

        #region Commands binding

        /// <summary>
        /// Each command is fetched by identifier, bound with its execute and state-query handlers,
        /// and then registered with CommandSourceAdapter. Each of the three pairs follows this
        /// order.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<CommandManager.ICommandManager>();
            var remoteCommand = commandManager.GetCommand(EXECUTE_REMOTE_COMMAND_IDENTIFIER);
            CommandTargetBindings.AddBinding(remoteCommand, RemoteCommandExecuteHandler, RemoteCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(remoteCommand);

            var showAllowedCredentailsCommand = commandManager.GetCommand(SHOW_ALLOWED_CREDENTIALS_COMMAND_IDENTIFIER);
            CommandTargetBindings.AddBinding(showAllowedCredentailsCommand, AllowedCredentialsExecuteHandler, AllowedCredentialsStateQueryHandler);
            CommandSourceAdapter.AddBinding(showAllowedCredentailsCommand);

            var showAllowedUsersCommand = commandManager.GetCommand(SHOW_ALLOWED_USERS_COMMAND_IDENTIFIER);
            CommandTargetBindings.AddBinding(showAllowedUsersCommand, AllowedUsersExecuteHandler, AllowedUsersStateQueryHandler);
            CommandSourceAdapter.AddBinding(showAllowedUsersCommand);
        }

        /// <summary>
        /// Sets Handled and runs nothing else.
        /// </summary>
        private void RemoteCommandExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports the current RemoteCommandState and marks the query handled.
        /// </summary>
        private void RemoteCommandStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            e.CommandState = RemoteCommandState;
            e.Handled = true;
        }

        private void AllowedUsersExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports ShowAllowedUsersCommandState in the same way.
        /// </summary>
        private void AllowedUsersStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            e.CommandState = ShowAllowedUsersCommandState;
            e.Handled = true;
        }

        private void AllowedCredentialsExecuteHandler(object sender, Dratara.Application.Commands.CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports ShowAllowedCredentialsCommandState in the same way.
        /// </summary>
        private void AllowedCredentialsStateQueryHandler(object sender, Dratara.Application.Commands.CommandStateEventArgs e)
        {
            e.CommandState = ShowAllowedCredentialsCommandState;
            e.Handled = true;
        }

        #endregion
    }
}
