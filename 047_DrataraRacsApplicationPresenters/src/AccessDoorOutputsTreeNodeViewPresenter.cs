/*
 * Presents the outputs group node under an access door in the navigation tree, together with one
 * leaf child per access door output. The node id held by the view is the access door id.
 * GetNodeDataFromDatasource uses it to count the outputs and to look up the door's controller,
 * whose type decides which SystemObjectCode the node reports. GetChildNodesDataFromDatasource
 * builds the child nodes from the same door id. Adding runs a modal add presenter, keeps the new
 * row id it returns, and AddChildNodeAndSelectIt reloads that row to insert and select it.
 */
#region

using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Commands.Interface;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Enumerations;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

#endregion

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Provides access to the AccessDoorOutputsTreeNodeView, which is a view for access door outputs 
    /// that are related to the access doors and output object.
    /// </summary>
    /// <remarks>This class inherits from <see cref="TreeNodeViewPresenter{IAccessDoorOutputsTreeNodeView}"/> and 
    /// implements the <see cref="IAccessDoorOutputsTreeNodeViewPresenter"/> interface.
    /// 
    /// What is displayed?
    /// -------------------
    /// 
    /// The AccessDoorOutputsTreeNodeView displays AccessDoorOutputs tree-node object:
    /// 
    /// Root
    /// |- AccessDoors
    ///     |- AccessDoor
    ///     |- AccessDoor
    ///     |- AccessDoor<---------------------[d]
    ///         |-------- AccessDoorReaders
    ///         |-------- AccessDoorInputs
    ///         |-------- AccessDoorOutputs <---[AccessDoorOutputs will be displayed!!!]
    ///             |------ AccessDoorOutput
    ///                 |------ AccessDoorOutput
    ///                     |------ AccessDoorOutput
    ///                         |------ AccessDoorOutput
    /// 
    /// 
    /// The relationship among the AccessDoorOutput and AccessDoor table:
    /// 
    /// AccessDoorOutput table
    ///     1 | 0
    ///     2 | 0
    ///     
    ///  1 <-- first column corresponds to the Id of the main object type, which is an AccessDoor
    /// 
    /// </remarks>
    public class AccessDoorOutputsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IAccessDoorOutputsTreeNodeView>,
        IAccessDoorOutputsTreeNodeViewPresenter, IAccessDoorOutputsTreeNodeViewEvents
    {
        #region CONSTANTS
        /// <summary>
        /// Shared by the registered node image, the group node, and every child node built here.
        /// </summary>
        protected const string ACCESS_POINT_OUTPUT_IMAGE_KEY = "output";
        #endregion

        #region FIELDS
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView once the dialog
        /// returns; the field keeps its value between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Stays OnlineOpenSource until a node load finds the door's controller. Until then,
        /// SystemObjectCode reports the online code.
        /// </summary>
        private AccessControllerType _accessControllerType = AccessControllerType.OnlineOpenSource;
        #endregion

        #region CONSTRUCTOR
        public AccessDoorOutputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set before binding, so the state query handler returns Normal
            // from the first query.
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessDoorOutput),
                    Key = ACCESS_POINT_OUTPUT_IMAGE_KEY
                },
            };
        }

        private void InitCommandStates()
        {
            AssignOutputCommandState = CommandState.Normal;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // The add-output command is bound on this presenter with its execute and state
            // handlers, then registered as a command source.
            var addAccessDoorOutputCommand = commandManager.GetCommand(RacsCommands.AddAccessDoorOutputCommand);
            CommandTargetBindings.AddBinding(
             addAccessDoorOutputCommand,
             AssignCommandExecuteHandler,
             AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(addAccessDoorOutputCommand);
        }

        /// <summary>
        /// Only sets Handled; no other work is done in this handler.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports AssignOutputCommandState, which starts as Normal and can be changed through the
        /// public property.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignOutputCommandState;
            e.Handled = true;
        }
        #endregion

        #region IBaseTreeNodeViewPresenter Members

        /// <summary>
        /// The node id is the access door id, so the outputs are counted by door id. This node's Id
        /// is that door id, not an output id.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();
            var accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                var accessDoorId = (int) View.GetNodeId();

                var accessDoor = accessDoorProxyService.GetById(accessDoorId);
                if(accessDoor != null)
                {
                    // AccessControllerID is nullable. Calling .Value on a door without a
                    // controller throws, which ends the load as ExceptionThrown before NodeData is
                    // set.
                    var accessController = accessControllerProxyService.GetById(accessDoor.AccessControllerID.Value);
                    // The controller type is remembered only when the controller exists; otherwise
                    // the earlier value stays.
                    if(accessController != null) _accessControllerType = accessController.ControllerType.Type;
                }

                // A null list counts as 0 children instead of failing.
                var accessDoorOutputs = accessDoorProxyService.GetAccessDoorOutputs(accessDoorId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.OutputPlural,
                    ChildNodesCount = accessDoorOutputs == null ? 0 : accessDoorOutputs.Count,
                    Id = accessDoorId,
                    ImageKey = ACCESS_POINT_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorOutputsTreeNodeView)
                };
                return GetDataFromDatasourceResult.CompletedSuccessfully;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ExceptionThrown;
            }
        }

        /// <summary>
        /// Creates the add presenter with no run parameter and passes the door id in
        /// AddViewParameters. The new row id is copied only when the dialog result is Ok.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var accessDoorId = (int) View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var outputAddViewPresenter =
                viewPresenterManager.CreatePresenterInstance<IAccessDoorOutputAddViewPresenter>(null);

            outputAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters {Id = accessDoorId});

            // The result is read right after ShowDialog returns. If the callback has not run by
            // then, the value left from an earlier call is used.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = outputAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Loads the output row named by LastAddedRowId and builds a leaf node for it, then lets
        /// the base method insert and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();
            try
            {
                var accessDoorOutput = accessDoorProxyService.GetAccessDoorOutputById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = GetChildNodeCaption(accessDoorOutput),
                    ChildNodesCount = 0,
                    Id = accessDoorOutput.ID,
                    ImageKey = ACCESS_POINT_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorOutputTreeNodeView),
                    Entity = accessDoorOutput.Output
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exc)
            {
                // If the row is missing, reading its Output throws here. Only LastException
                // records the failure, and the base method is not called.
                LastException = exc;
            }
        }

        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Builds one leaf TreeNodeData per output of the door, each with the door id as
        /// ParentIdentity and the output entity attached.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                int accessDoorId = (int) View.GetNodeId();

                // Unlike the node count, a null list is not tolerated here: ToList throws on null
                // and the load ends as ExceptionThrown.
                var accessDoorOutputs = accessDoorProxyService.GetAccessDoorOutputs(accessDoorId).ToList();
                ChildNodesData = accessDoorOutputs.ConvertAll(accessDoorOutput => new TreeNodeData
                                                                                      {
                                                                                          Caption = GetChildNodeCaption(accessDoorOutput),
                                                                                          ChildNodesCount = 0,
                                                                                          Id = accessDoorOutput.ID,
                                                                                          ImageKey = ACCESS_POINT_OUTPUT_IMAGE_KEY,
                                                                                          ViewType = typeof(IAccessDoorOutputTreeNodeView),
                                                                                          ParentIdentity = accessDoorId,
                                                                                          Entity = accessDoorOutput.Output
                                                                                      }).ToArray();

                return GetDataFromDatasourceResult.CompletedSuccessfully;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ExceptionThrown;
            }
        }

        /// <summary>
        /// Virtual so derived presenters can change the caption. For an output named "Lock" with
        /// OutputID 3, the name is prefixed with 3 in whatever format PrefixWith produces.
        /// </summary>
        protected virtual string GetChildNodeCaption(AccessDoorOutput accessDoorOutput)
        {
            return accessDoorOutput.Output.Name.PrefixWith(accessDoorOutput.OutputID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAccessDoorOutputsTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with a typed one. The getter casts base.View, and the setter writes
        /// through to the base so both share one instance.
        /// </summary>
        public new IAccessDoorOutputsTreeNodeView View
        {
            get { return (IAccessDoorOutputsTreeNodeView) base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Asks CurrentState to update the view from the datasource first, then returns NodeData as
        /// it stands afterward.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override short SystemObjectCode
        {
           get
            {
                // An offline controller reports the offline plural code; any other controller
                // type, or no load yet, reports the standard plural code.
                if(_accessControllerType == AccessControllerType.OfflineOpenSource) return SystemObjectCodes.OfflineOutputPlural;
                return SystemObjectCodes.OutputPlural;
            }
        }

        public CommandState AssignOutputCommandState { get; set; }

        /// <summary>
        /// Queries the server on every read. Children are sorted by caption only when the system
        /// parameter selects sorting by assigned entity name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.AssignedEntityName;
            }
        }

        #endregion
    }
}
