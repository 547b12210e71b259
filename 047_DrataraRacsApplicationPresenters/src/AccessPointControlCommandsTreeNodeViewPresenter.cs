/*
 * Presents the "control commands" folder under an access point in the navigation tree; its node id
 * is the access point id. The node data and child nodes come from the access-point proxy service,
 * with one child per AccessPointControlCommand row. The constructor sets up the
 * assign-control-command binding, whose state is read from a settable property each time it is
 * queried. Adding a child works in two steps: ShowModalAddingView opens the add dialog and records
 * the new row id, then AddChildNodeAndSelectIt loads that row and adds it as the selected child.
 * Whether children are sorted by caption depends on a system parameter fetched from the server.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{

    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Dratara.Application.Commands;
    using Dratara.Application.Commands.CommandManager;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Infrastructure.Data.Transaction;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Presenters.StandardView.Commands;
    using Dratara.Racs.Application.Presenters.StandardView.Common;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Domain.Core;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using Dratara.Racs.Application.Presenters.TreeView.Common;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    public class AccessPointControlCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessPointControlCommandsTreeNodeView>, 
                                                                   IAccessPointControlCommandsTreeNodeViewPresenter, IAccessPointControlCommandsTreeNodeViewEvents
    {
        #region Private fields

        /// <summary>
        /// Shared by this folder node's image and the ImageKey of every child node it creates, so
        /// folder and children display the same icon.
        /// </summary>
        private const string ACCESS_POINT_CONTROL_COMMANDS_IMAGE_KEY = "control_command";

        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;

        #endregion Private fields

        public AccessPointControlCommandsTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state starts as Enabled, and the binding that follows reads
            // AssignControlCommandCommandState on every state query, so setting the property later
            // changes the command's availability.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((Int16) SystemObjectCodesHelper.ControlCommand),
                    Key = ACCESS_POINT_CONTROL_COMMANDS_IMAGE_KEY
                }
            };
        }

        #region IAccessPointControlCommandsTreeNodeViewPresenter: Commandseters

        public CommandState AssignControlCommandCommandState { get; set; }

        #endregion

        #region Command bind methods

        private void InitCommandStates()
        {
            AssignControlCommandCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            ICommandManager commandManagerService = Services.GetService<ICommandManager>();
           
            ICommand accessPointControlCommandsTreeNodeViewAssignControlCommandCommand = commandManagerService.GetCommand((Int16)SystemCommandCodesHelper.AssignControlCommand);
            // The command gets an execute handler and a state-query handler on the target side,
            // and is then registered on the source side so it can be raised from this view.
            CommandTargetBindings.AddBinding(accessPointControlCommandsTreeNodeViewAssignControlCommandCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(accessPointControlCommandsTreeNodeViewAssignControlCommandCommand);
        }

        private void AssignCommandExecuteHandler(Object sender, CommandExecuteEventArgs e)
        {
            // Marks the command as handled so it goes no further; no other work is done here.
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(Object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignControlCommandCommandState;
            e.Handled = true;
        }

        #endregion Command bind methods

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();

            try
            {
                Int32 id = (Int32)View.GetNodeId();
                IList<AccessPointControlCommand> accessPointControlCommands = accessPointProxyService.GetAccessPointControlCommands(id);

                // Id is the access point id read from the view, not a control-command id. A null
                // list gives a child count of 0; for example, three assigned commands give
                // ChildNodesCount 3.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.ControlCommandPlural,
                    ChildNodesCount = accessPointControlCommands == null ? 0 : accessPointControlCommands.Count,
                    Id = id,
                    ImageKey = ACCESS_POINT_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAccessPointControlCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                // The exception is kept for the caller and ErrorOccurred is returned instead of
                // rethrowing.
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorOccurred;
            }                        
        }


        public override AddViewDialogResult ShowModalAddingView()
        {
            Int32 ownerId = (Int32)View.GetNodeId();

            IViewPresenterManager viewPresenterManagerService = Services.GetService<IViewPresenterManager>();
            IAccessPointControlCommandAddViewPresenter accessPointControlCommandAddViewPresenter =
                viewPresenterManagerService.CreatePresenterInstance<IAccessPointControlCommandAddViewPresenter>(null);
            // The access point id is passed as the owner Id, so the new control command is created
            // under this access point.
            accessPointControlCommandAddViewPresenter.ShowDialog(AddDialogResultCallback,
                                                                 new AddViewParameters {Id = ownerId},
                                                                 null);

            // The field is read right after ShowDialog, so the result is whatever
            // AddDialogResultCallback last stored; only Successful copies the add presenter's
            // AddedRowId.
            if (_modalAddingViewResult == AddViewDialogResult.Successful)
            {
                LastAddedRowId = accessPointControlCommandAddViewPresenter.AddedRowId;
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
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            try
            {
                // LastAddedRowId must have been set by a successful ShowModalAddingView; if the
                // lookup or ControlCommand access throws, the catch records it and the child is
                // not added.
                AccessPointControlCommand accessPointOverrideControlCommand = accessPointProxyService.GetAccessPointControlCommandById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = accessPointOverrideControlCommand.ControlCommand.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = accessPointOverrideControlCommand.ID,
                    ImageKey = ACCESS_POINT_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAccessPointControlCommandTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                LastException = exc;
            }
        }


        public override void ShowDocumentView()
        {            
        } 
                
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {            
            IServerProxy serverProxyService = Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            try
            {
                Int32 accessPointId = (Int32)View.GetNodeId();
                // Unlike GetNodeDataFromDatasource, a null list is not treated as empty here:
                // ToList throws and the catch returns ErrorOccurred.
                var accessPointOverrideControlCommands = accessPointProxyService.GetAccessPointControlCommands(accessPointId)
                                                                                .ToList();
                // Each child's Id is the assignment row ID, while its caption carries the
                // ControlCommandID, so two rows pointing to the same command get different Ids but
                // the same caption. ParentIdentity links every child back to this access point.
                ChildNodesData = accessPointOverrideControlCommands
                    .ConvertAll(controlCommand =>
                        new TreeNodeData
                        {
                            Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                            ChildNodesCount = 0,
                            Id = controlCommand.ID,
                            ImageKey = ACCESS_POINT_CONTROL_COMMANDS_IMAGE_KEY,
                            ViewType = typeof (IAccessPointControlCommandTreeNodeView),
                            ParentIdentity = accessPointId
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

        #region IAccessPointControlCommandsTreeNodeViewPresenter Members

        public new IAccessPointControlCommandsTreeNodeView View
        {
            // The cast through Object compiles whatever the declared type of base.View is; a wrong
            // runtime type fails when the property is read.
            get { return (IAccessPointControlCommandsTreeNodeView)(Object)base.View; }
            set { base.View = value; }
        }

        #endregion

        public TreeNodeData GetNodeData()
        {
            // The current state's update runs first, so the returned NodeData reflects any reload
            // it performs.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        public override Int16 SystemObjectCode
        {
            get { return (Int16) SystemObjectCodesHelper.AccessPointControlCommands; }
        }

        protected override Boolean SortChildsByCaption
        {
            get
            {
                // Queried from the server each time the property is read; children are sorted by
                // caption only when the configured navigation-tree sort field is Name, and any
                // other value leaves the sort off.
                IServerProxy serverProxyService = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxyService.GetService<ISystemParametersService>();

                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();

                return navigationTreeSortByField == SortByField.Name;
            }
        }
    }
}
