/*
 * Presents the folder node holding the control commands attached to one alarm zone, with the zone
 * id as the node id. The constructor enables the assign command and binds it to handlers that only
 * report that state. It also registers the single image used by the folder and every child. Node
 * data counts the zone's commands, child data turns each command into a leaf node, and adding goes
 * through a modal dialog whose new row id AddChildNodeAndSelectIt loads to build the inserted
 * node. Errors inside the try blocks end up in LastException.
 */
using System;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneControlCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAlarmZoneControlCommandsTreeNodeView>,
                                                                 IAlarmZoneControlCommandsTreeNodeViewPresenter, IAlarmZoneControlCommandsTreeNodeViewEvents

    {
        #region Private Fields

        /// <summary>
        /// One key serves the folder and all of its child command nodes.
        /// </summary>
        private const string ALARM_ZONE_CONTROL_COMMANDS_IMAGE_KEY = "control_command";
        
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Set only by AddDialogResultCallback and read right after ShowDialog returns in
        /// ShowModalAddingView; it keeps its value between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion //Private Fields

        #region Constructors


        public AlarmZoneControlCommandsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Sets the state that AssignCommandStateQueryHandler later reports; the image array is
            // built after the command wiring.
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new[] {
                                        new TreeNodeImage {
                                                Image = GetSystemImageService().GetRasterSystemObjectImage((short) SystemObjectCodes.ControlCommand),
                                                Key = ALARM_ZONE_CONTROL_COMMANDS_IMAGE_KEY
                                            }
                                   };
        }

        #endregion //Constructors


        #region Command Initialization

        private void InitCommandStates()
        {
            AssignControlCommandCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            // The command is bound here as a target, with execute and state handlers, and also
            // registered as a source through CommandSourceAdapter.
            ICommand command = commandManager.GetCommand(MainCommands.AssignControlCommand);
            CommandTargetBindings.AddBinding(command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);

            CommandSourceAdapter.AddBinding(command);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Execution only marks the event handled, so the command does no work in this
            // presenter.
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reports the current property value, so changing AssignControlCommandCommandState
            // changes what the next state query returns.
            e.CommandState = AssignControlCommandCommandState;
            e.Handled = true;
        }

        #endregion //Command Initialization


        #region Public Methods 

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The services are resolved outside the try, so failures there propagate instead of
            // becoming GeneralRacsError.
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                int id = (int) View.GetNodeId();
                var alarmZoneControlCommands = alarmZoneService.GetAlarmZoneControlCommands(id);
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.ControlCommandPlural,
                                   ChildNodesCount = alarmZoneControlCommands == null ? 0 : alarmZoneControlCommands.Count,
                                   Id = id,
                                   ImageKey = ALARM_ZONE_CONTROL_COMMANDS_IMAGE_KEY,
                                   ViewType = typeof(IAlarmZoneControlCommandsTreeNodeView)
                               };
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.GeneralRacsError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            int id = (int) View.GetNodeId();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The add presenter gets no run parameter; the zone id reaches it only through
            // AddViewParameters.
            var addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmZoneControlCommandAddViewPresenter>(null);
            addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = id }, null);
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                // The new row id is taken from the add presenter only when the callback reported
                // Ok; AddChildNodeAndSelectIt reads it afterwards.
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneService = serverProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                // Loads the command just added by LastAddedRowId and overwrites NodeData with the
                // child's data, so the base call below receives the new command's node. On an
                // exception the base call is skipped and only LastException is set.
                var controlCommand = alarmZoneService.GetAlarmZoneControlCommandById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = controlCommand.ControlCommand.UserFriendlyName ,
                    ChildNodesCount = 0,
                    Id = controlCommand.ID,
                    ImageKey = ALARM_ZONE_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneControlCommandTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Empty override: this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {

        }


        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = serverProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                int alarmZoneId = (int) View.GetNodeId();

                // ToList gives the List that ConvertAll needs; a null result from the service
                // makes ToList throw, which ends in GeneralRacsError.
                var alarmZoneControlCommands = alarmZoneProxyService.GetAlarmZoneControlCommands(alarmZoneId).ToList();
                ChildNodesData = alarmZoneControlCommands.ConvertAll(controlCommand => new TreeNodeData
                                                                         {
                                                                             Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                                                                             ChildNodesCount = 0,
                                                                             Id = controlCommand.ID,
                                                                             ImageKey = ALARM_ZONE_CONTROL_COMMANDS_IMAGE_KEY,
                                                                             ViewType = typeof(IAlarmZoneControlCommandTreeNodeView),
                                                                             ParentIdentity = alarmZoneId
                                                                         })
                                                                 .ToArray();
                return GetDataFromDatasourceResult.Ok;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.GeneralRacsError;
            }
        }

        #endregion //Public Methods 

        #region Properties

        public new IAlarmZoneControlCommandsTreeNodeView View
        {
            get { return (IAlarmZoneControlCommandsTreeNodeView) base.View; }
            set { base.View = value; }
        }


        public override short SystemObjectCode
        {
            // Reports the control command reference code, while the folder image comes from the
            // ControlCommand code.
            get { return (short) SystemObjectCodes.ControlCommandReference; }
        }

        /// <summary>
        /// Queries the system parameters on every read; children are sorted by caption only when
        /// the configured field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();

                var sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        #endregion //Properties
        #region IBaseTreeNodeViewPresenter Members

        /// <summary>
        /// Refreshes through the current state before returning, so the returned NodeData is
        /// whatever that refresh left in place.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion


        #region IAlarmZoneControlCommandsTreeNodeViewPresenter

        /// <summary>
        /// Initialised to Enabled in the constructor and read by the command state query handler.
        /// </summary>
        public CommandState AssignControlCommandCommandState { get; set; }

        #endregion //IAlarmZoneControlCommandsTreeNodeViewPresenter

    }
}
