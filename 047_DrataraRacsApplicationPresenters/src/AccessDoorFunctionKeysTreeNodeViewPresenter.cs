/*
 * Drives the tree node that groups the function keys assigned to one access door, and supplies its
 * leaf nodes. Loading the node reads the door, records its controller's type for SystemObjectCode,
 * and counts the door's assignments; loading the children turns each assignment into a leaf
 * TreeNodeData. Adding runs a child add presenter as a modal dialog whose callback writes the
 * outcome into a field. On success the new assignment id is kept in LastAddedRowId, which
 * AddChildNodeAndSelectIt then reads to build the new leaf. The constructor enables and binds the
 * assign command.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{

    public class AccessDoorFunctionKeysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessDoorFunctionKeysTreeNodeView>, IAccessDoorFunctionKeysTreeNodeViewPresenter, IAccessDoorFunctionKeysTreeNodeViewEvents
    {
        /// <summary>
        /// Same string as the leaf presenter's image key, so the group node and its leaves share
        /// the icon registered in _usedNodeImages.
        /// </summary>
        protected const string ACCESS_DOOR_FUNCTIONKEYS_IMAGE_KEY = "function_key";
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by AddDialogResultCallback and read right after ShowDialog returns in
        /// ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Starts as ACS and changes only when GetNodeDataFromDatasource finds the door's
        /// controller, so SystemObjectCode reads AccessDoor until node data has been loaded.
        /// </summary>
        private AccessControllerType _accessControllerType = AccessControllerType.ACS;
        public AccessDoorFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Sets AssignInputCommandState before the command is bound, so state queries answered
            // by AssignCommandStateQueryHandler report Enabled.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[]
                                  {
                                      new TreeNodeImage()
                                          {
                                              Image = (Image) base.GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessDoorFunctionKey),
                                              Key = ACCESS_DOOR_FUNCTIONKEYS_IMAGE_KEY
                                          }
                                  };
        }

        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Registers execute and state handlers for AssignCommand on this presenter and adds the
        /// command to the command source adapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            ICommand assignCommand = commandManager.GetCommand(SystemObjectCodes.AssignCommand);
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        /// <summary>
        /// Marks the assign command as handled and does nothing else.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Answers state queries with AssignInputCommandState, which its public setter can change
        /// at runtime.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Builds the group node for the door given by the view's node id. The controller lookup
        /// only updates _accessControllerType; a door with no controller id makes .Value throw, and
        /// the whole call returns UnknownDataSourceError. A missing door skips the controller
        /// lookup, but the assignments are still read and NodeData is still built.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();
            IAccessControllerProxyService accessControllerProxyService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                int accessDoorId = this.View.GetNodeId();
                var accessDoor = accessDoorProxyService.GetById(accessDoorId);

                if (accessDoor != null)
                {
                    var accessController = accessControllerProxyService.GetById(accessDoor.AccessControllerID.Value);
                    if (accessController != null)
                        _accessControllerType = accessController.ControllerType.Type;
                }

                var equivalentAccessItems = accessDoorProxyService.GetAccessDoorFunctionKeys(accessDoorId);

                // ChildNodesCount mirrors the number of assignments, so three assignments give 3
                // and a null list gives 0. The caption is the plural function-key name for every
                // door.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.FunctionKeyPlural,
                    ChildNodesCount = (equivalentAccessItems == null) ? 0 : equivalentAccessItems.Count,
                    Id = accessDoorId,
                    ImageKey = ACCESS_DOOR_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorFunctionKeysTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.UnknownDataSourceError;
            }
        }

        /// <summary>
        /// Opens the add presenter with the door id in AddViewParameters. The outcome is taken from
        /// _modalAddingViewResult after ShowDialog returns, so the callback must have run by then.
        /// On Success, the child presenter's AddedRowId becomes LastAddedRowId for
        /// AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int accessDoorId = View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAccessDoorFunctionKeyAddViewPresenter childPresenter = viewPresenterManager.CreatePresenterInstance<IAccessDoorFunctionKeyAddViewPresenter>();

            childPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters()
                                                                   {
                                                                       Id = accessDoorId
                                                                   });

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = childPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Casts the boxed dialog result to AddViewDialogResult; a value of any other type throws
        /// InvalidCastException.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }


        /// <summary>
        /// Loads the assignment just added, using LastAddedRowId, and builds its leaf NodeData
        /// before the base call adds and selects it. A failed or null lookup throws before
        /// base.AddChildNodeAndSelectIt runs, so nothing is added and the exception is left in
        /// LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                AccessDoorFunctionKey accessDoorFunctionKey = accessDoorProxyService.GetAccessDoorFunctionKeyById(LastAddedRowId);

                NodeData = new TreeNodeData()
                {
                    Caption = GetChildNodeCaption(accessDoorFunctionKey),
                    ChildNodesCount = 0,
                    Id = accessDoorFunctionKey.ID,
                    ImageKey = ACCESS_DOOR_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorFunctionKeyTreeNodeView),
                    Entity = accessDoorFunctionKey.FunctionKey
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        /// <summary>
        /// The group node opens no document view; the call does nothing.
        /// </summary>
        public override void ShowDocumentView()
        {
            return;
        }

        /// <summary>
        /// Turns every assignment of the view's door into a leaf node, keeping the order in which
        /// the proxy returns them. Unlike the count in GetNodeDataFromDatasource, a null list is
        /// not mapped to an empty one: ToList throws ArgumentNullException and the catch reports
        /// UnknownDataSourceError.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorProxyService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                int accessDoorId = this.View.GetNodeId();
                List<AccessDoorFunctionKey> sortedAccessDoorFunctionKeys = accessDoorProxyService.GetAccessDoorFunctionKeys(accessDoorId).ToList();

                // Each leaf gets the door id as ParentIdentity and the FunctionKey as Entity, the
                // same values the leaf presenter sets when it builds its own NodeData.
                ChildNodesData = sortedAccessDoorFunctionKeys.ConvertAll(accessDoorFunctionKey => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(accessDoorFunctionKey),
                    ChildNodesCount = 0,
                    Id = accessDoorFunctionKey.ID,
                    ImageKey = ACCESS_DOOR_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorFunctionKeyTreeNodeView),
                    ParentIdentity = accessDoorId,
                    Entity = accessDoorFunctionKey.FunctionKey
                }).ToArray();

                return GetDataFromDatasourceResult.Success;

            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.UnknownDataSourceError;
            }
        }

        /// <summary>
        /// Uses the same caption rule as the leaf presenter's GetNodeCaption: the name is combined
        /// with FunctionKeyID by PrefixWith. A null FunctionKey throws and fails the load that
        /// called this method.
        /// </summary>
        protected virtual string GetChildNodeCaption(AccessDoorFunctionKey accessDoorFunctionKey)
        {
            return accessDoorFunctionKey.FunctionKey.Name.PrefixWith(accessDoorFunctionKey.FunctionKeyID);
        }

        /// <summary>
        /// Returns the array built in the constructor; every call gets that same instance.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #region IAccessDoorFunctionKeysTreeNodeView Members

        /// <summary>
        /// Typed view over base.View; the cast throws InvalidCastException for a view of another
        /// type.
        /// </summary>
        public IAccessDoorFunctionKeysTreeNodeView View
        {
            get
            {
                return (IAccessDoorFunctionKeysTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        #endregion

        #region IAccessDoorFunctionKeysTreeNodeViewPresenter Members

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        /// <summary>
        /// MT520xF controllers report AccessReader. All other controller types, and the ACS default
        /// that holds before any load, report AccessDoor.
        /// </summary>
        public override short SystemObjectCode
        {
            get
            {
                return _accessControllerType == AccessControllerType.MT520xF ? SystemObjectCodes.AccessReader : SystemObjectCodes.AccessDoor;
            }
        }

        /// <summary>
        /// Read by AssignCommandStateQueryHandler on each state query, and set to Enabled in the
        /// constructor.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        /// <summary>
        /// Queried from the server's system parameters on every read. It is true only when the
        /// navigation tree sort field is Name; any other SortByField value yields false.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersAccessorService = serverProxy.GetService<ISystemParametersService>();
                SortByField accessNavigationTreeSortByField = systemParametersAccessorService.GetNavigationTreeSortByField();

                return accessNavigationTreeSortByField == SortByField.Name;
            }
        }
    }
}
