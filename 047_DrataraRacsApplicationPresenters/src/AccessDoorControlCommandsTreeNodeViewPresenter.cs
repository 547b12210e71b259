/*
 * Presents the grouping node that lists the control commands assigned to one access door in the
 * access-rights tree. The view's node id is the door id: the node itself carries only a plural
 * caption and a child count, and child nodes are built one per assigned command with the door as
 * ParentIdentity. Loading the node also looks up the door's controller and remembers its type,
 * which decides the SystemObjectCode reported afterwards. Adding goes through a modal add
 * presenter whose result arrives by callback; on success the new id is kept in LastAddedRowId for
 * AddChildNodeAndSelectIt to fetch and show.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Commands;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Services.Images;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Представляет узел отображения 'Команды двери' в виде дерева для прав доступа.
    /// </summary>
    public class AccessDoorControlCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessDoorControlCommandsTreeNodeView>,
        IAccessDoorControlCommandsTreeNodeViewPresenter, IRootTreeNodeViewPresenter, IBaseTreeNodeViewPresenter, IAccessDoorControlCommandsTreeNodeViewEvents
    {
        #region Fields
        /// <summary>
        /// Same key as the single image in _usedNodeImages; the group node and every child node
        /// built here use it.
        /// </summary>
        private const string ACCESS_DOOR_CONTROL_COMMANDS_IMAGE_KEY = "control_command";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView once ShowDialog
        /// returns; it is never reset between dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Starts as Undefined and changes only when GetNodeDataFromDatasource finds both the door
        /// and its controller. Otherwise the previous value stays, and SystemObjectCode reads it.
        /// </summary>
        private AccessControllerType _accessControllerType = AccessControllerType.Undefined;
        #endregion

        #region Constructors
        public AccessDoorControlCommandsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // State is set before binding, so the first state query already sees Disabled.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new[] { new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.AccessDoorControlCommand), Key = ACCESS_DOOR_CONTROL_COMMANDS_IMAGE_KEY } };
        }
        #endregion

        #region Methods
        /// <summary>
        /// Выполняет начальную инициализацию состояний команд.
        /// </summary>
        private void InitCommandStates()
        {
            AssignControlCommandCommandState = CommandState.Disabled;
        }

        /// <summary>
        /// Выполняет привязку команд к логике презентера.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();

            // The shared edit command id is reused for assignment, so on this node the edit
            // command is routed to the assign handlers below.
            ICommand assignControlCommand = commandManager.GetCommand(SystemCommands.EditExecutiveOptionCommandId);

            // Binds both execution and state queries of that command to this presenter's handlers.
            CommandTargetBindings.AddBinding(assignControlCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(assignControlCommand);
        }

        /// <summary>
        /// Реализует обработчик выполнения команды назначения команды управления.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Only marks the command handled; no assignment happens in this handler.
            e.Handled = true;
        }

        /// <summary>
        /// Реализует обработчик состояния команды назначения команды управления.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports whatever the property holds, which is Disabled from the constructor unless
            // the public setter has changed it.
            e.CommandState = AssignControlCommandCommandState;
            e.Handled = true;
        }
        #endregion

        #region IRootTreeNodeViewPresenter Members
        /// <summary>
        ///  Производит обновление данных (инициализацию) отображаемого данными представлением элемента дерева
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();

            try
            {
                // For this node the view's node id is the door id.
                int parentNodeId = View.GetNodeId();
                AccessDoor parentAccessDoor = accessDoorService.GetById(parentNodeId);

                if (parentAccessDoor != null)
                {
                    // AccessControllerID is nullable; if it has no value, .Value throws and the
                    // catch below returns Error before any NodeData is built.
                    AccessController parentAccessController = accessControllerService.GetById(parentAccessDoor.AccessControllerID.Value);

                    if (parentAccessController != null)
                        _accessControllerType = parentAccessController.ControllerType.Type;
                }

                // The commands are fetched only to count them; a null list counts as zero
                // children.
                IList<AccessDoorControlCommand> controlCommands = accessDoorService.GetAccessDoorControlCommands(parentNodeId);

                // Id is the door id and no ParentIdentity is set. Example: a door with id 7 and
                // three assigned commands gives Id 7 and ChildNodesCount 3.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.ControlCommandPlural,
                    ChildNodesCount = controlCommands == null ? 0 : controlCommands.Count,
                    Id = parentNodeId,
                    ImageKey = ACCESS_DOOR_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorControlCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Отображает диалоговое окно добавления данных.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int parentNodeId = View.GetNodeId();

            IViewPresenterManager vpManager = Services.GetService<IViewPresenterManager>();
            // The add presenter gets no run parameters; the owning door id travels in
            // AddViewParameters instead.
            IAccessDoorControlCommandAddViewPresenter addViewPresenter = vpManager.CreatePresenterInstance<IAccessDoorControlCommandAddViewPresenter>(null);

            addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = parentNodeId }, null);

            // Depends on the callback having set the field during ShowDialog. Only NewRecordAdded
            // copies AddedRowId into LastAddedRowId, which AddChildNodeAndSelectIt then reads.
            if (_modalAddingViewResult == AddViewDialogResult.NewRecordAdded)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // Throws InvalidCastException if the dialog passes anything other than an
            // AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Отображает новый узел после добавления в источник данных
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                // Fetches the assignment just created. A null result makes the member access below
                // throw, the exception is kept, and the base AddChildNodeAndSelectIt call is
                // skipped.
                AccessDoorControlCommand controlCommand = accessDoorService.GetAccessDoorControlCommandById(LastAddedRowId);

                // Unlike the child nodes from GetChildNodesDataFromDatasource, this caption uses
                // UserFriendlyName and no ParentIdentity is set; the view type is the
                // single-command node view.
                NodeData = new TreeNodeData()
                {
                    Caption = controlCommand.ControlCommand.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = controlCommand.ID,
                    ImageKey = ACCESS_DOOR_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAccessDoorControlCommandTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Открывает окно с содержанием узла
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Производит получение данных дочерних динамических узлов из источника данных
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessDoorProxyService accessDoorService = serverProxy.GetService<IAccessDoorProxyService>();

            try
            {
                int accessDoorId = View.GetNodeId();
                // ToList throws on a null result, which the catch turns into Error, whereas
                // GetNodeDataFromDatasource treats a null list as zero children.
                List<AccessDoorControlCommand> controlCommands = accessDoorService.GetAccessDoorControlCommands(accessDoorId).ToList();

                // Builds one leaf TreeNodeData per assignment, each pointing back to the door
                // through ParentIdentity. For example, three assignments on door 7 yield an array
                // of three nodes with ParentIdentity 7.
                ChildNodesData = controlCommands.ConvertAll((AccessDoorControlCommand controlCommand) =>
                {
                    return new TreeNodeData()
                    {
                        Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                        ChildNodesCount = 0,
                        Id = controlCommand.ID,
                        ImageKey = ACCESS_DOOR_CONTROL_COMMANDS_IMAGE_KEY,
                        ViewType = typeof(IAccessDoorControlCommandTreeNodeView),
                        ParentIdentity = accessDoorId
                    };
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Возвращает список изображений, используемых в узлах отображения
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAccessDoorControlCommandsTreeNodeViewPresenter Members
        /// <summary>
        /// Возвращает/задает отображение связанное с данным презентером.
        /// </summary>
        public new IAccessDoorControlCommandsTreeNodeView View
        {
            // Hides the base View with the typed interface; the cast throws InvalidCastException
            // if base.View holds a view of another type.
            get { return (IAccessDoorControlCommandsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Возвращает данные отображаемого узла
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before handing out NodeData.
            CurrentState.UpdateViewFromDatasource();
            
            return NodeData;
        }
        #endregion

        #region ISystemObject Members
        public override short SystemObjectCode
        {
            get 
            {
                // DigitalSecurity controllers report the access-matrix code. Every other type
                // reports the door code, including Undefined before the first successful load.
                if (_accessControllerType == AccessControllerType.DigitalSecurity)
                    return SystemObjectCodes.AccessMatrixControlCommands;

                return SystemObjectCodes.AccessDoorControlCommands; 
            }
        }
        #endregion

        #region IAccessDoorControlCommandsTreeNodeViewPresenterCommandStates Members
        /// <summary>
        /// Auto-property read by AssignCommandStateQueryHandler and set to Disabled in the
        /// constructor.
        /// </summary>
        public CommandState AssignControlCommandCommandState
        {
            get;
            set;
        }
        #endregion

        protected override bool SortChildsByCaption
        {
            get
            {
                // The system parameter is queried from the server on every read, not cached. The
                // property returns true only when the configured navigation-tree sort field is
                // Name.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortField = systemParametersService.GetNavigationTreeSortByField();

                return sortField == SortByField.Name;
            }
        }
    }
}
