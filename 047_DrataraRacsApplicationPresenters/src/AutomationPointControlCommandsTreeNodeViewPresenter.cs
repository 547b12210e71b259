/*
 * Presents the control commands of one automation point as a grouping node, whose own node id is
 * the automation point id. It counts and lists the assigned commands through the automation point
 * proxy service. It opens a modal add presenter for that automation point, and after a successful
 * add it builds the new child node from the id the dialog reports. It binds the assign control
 * command to handlers that answer from a state property starting at Disabled. On each call it
 * checks system parameters to decide whether children are sorted by caption.
 */
using DevExpress.Data.Utils;
using Dratara.Application.Commands;
using Dratara.Application.Commands.ObjectModel;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using ServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointControlCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAutomationPointControlCommandsTreeNodeView>, IAutomationPointControlCommandsTreeNodeViewPresenter, IAutomationPointControlCommandsTreeNodeViewEvents
    {
        #region Private Constants
        /// <summary>
        /// Same key string as in the single control command node presenter, so the group node and
        /// its children are tagged with the same image key.
        /// </summary>
        private const string AUTOMATION_POINT_CONTROL_COMMANDS_IMAGE_KEY = "control_command";
        #endregion
        #region Private Data Member
        /// <summary>
        /// Built once in the constructor and handed out unchanged by GetUsedNodeImages.
        /// </summary>
        private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Set by AddDialogResultCallback and read in ShowModalAddingView; it keeps its last value
        /// between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion
        #region Constructors
        public AutomationPointControlCommandsTreeNodeViewPresenter(ServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The state is set before the bindings exist, so the first state query after binding
            // answers Disabled.
            InitCommandStates();
            BindCommands();
            // init used node's images
            _usedNodeImages = new[] { new Dratara.Application.Views.TreeView.Core.TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage((short)SystemObject.AutomationPointControlCommand), Key = AUTOMATION_POINT_CONTROL_COMMANDS_IMAGE_KEY } };
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Starts the assign command disabled; the public AssignControlCommandCommandState setter
        /// is how it changes afterwards.
        /// </summary>
        private void InitCommandStates()
        {
            AssignControlCommandCommandState = CommandState.Disabled;
        }
        /// <summary>
        /// Registers the assign command as a target, with execute and state handlers, and also with
        /// the command source adapter.
        /// </summary>
        private void BindCommands()
        {
            Dratara.Application.Commands.CommandManager.ICommandManager commandManager = Services.GetService<Dratara.Application.Commands.CommandManager.ICommandManager>();
            Dratara.Application.Commands.ICommand assignControlCommand = commandManager.GetCommand(CommandId.AssignControlCommand);
            CommandTargetBindings.AddBinding(assignControlCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignControlCommand);
        }
        #region AssignControlCommand command
        /// <summary>
        /// Marks the command handled and takes no further action.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }
        /// <summary>
        /// Answers each state query from AssignControlCommandCommandState and marks it handled.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignControlCommandCommandState;
            e.Handled = true;
        }
        #endregion
        #endregion
        #region [AutomationPointControlCommandsTreeNodeViewPresenter members]
        #region IAutomationPointControlCommandsTreeNodeViewPresenter
        /// <summary>
        /// Counts the commands assigned to the automation point with this node's id, and a null
        /// list counts as zero. The caption is the plural system object name rather than any record
        /// value. Any exception gives Failed with LastException set.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService proxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int automationPointId = (int)View.GetNodeId();
                IList<AutomationPointControlCommand> controlCommands = proxyService.GetAutomationPointControlCommands(automationPointId);
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                {
                    Caption = SystemObjectNames.ControlCommandPlural,
                    ChildNodesCount = controlCommands == null ? 0 : controlCommands.Count,
                    Id = automationPointId,
                    ImageKey = AUTOMATION_POINT_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointControlCommandsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }
        /// <summary>
        /// Opens the add presenter with the automation point id as its Id. Only on Succeeded is the
        /// new row id copied to LastAddedRowId, which AddChildNodeAndSelectIt then loads.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // get parent node id
            int parentNodeId = (int)View.GetNodeId();

            // prepare view parameters
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            IAutomationPointControlCommandAddViewPresenter addViewPresenter = viewPresenterManager.CreatePresenterInstance<IAutomationPointControlCommandAddViewPresenter>();
            // The result field is checked straight after this call, so the callback must have
            // stored it by the time ShowDialog returns.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new Dratara.Application.Presenters.StandardView.Core.AddViewParameters() { Id = parentNodeId });

            // checking the presenter's result 
            if (_modalAddingViewResult == AddViewDialogResult.Succeeded)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }
        /// <summary>
        /// The cast throws if the dialog reports anything other than an AddViewDialogResult.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }
        /// <summary>
        /// Builds the child node from the record at LastAddedRowId, captioned with the command's
        /// UserFriendlyName, then calls the base class to add and select it. An exception skips the
        /// base call and is kept in LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService proxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                AutomationPointControlCommand controlCommand = proxyService.GetAutomationPointControlCommandById(LastAddedRowId);
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData()
                {
                    Caption = controlCommand.ControlCommand.UserFriendlyName,
                    ChildNodesCount = 0,
                    Id = controlCommand.ID,
                    ImageKey = AUTOMATION_POINT_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointControlCommandTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }
        /// <summary>
        /// Does nothing; this node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }
        /// <summary>
        /// Builds one leaf node per assigned command, each with the automation point id as
        /// ParentIdentity. For example, assignments with ids 7 and 9 give two child nodes with Id 7
        /// and 9. If the proxy returns null, ToList throws ArgumentNullException and the catch
        /// returns Failed.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService proxyService = serverProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int automationPointId = (int)View.GetNodeId();
                List<AutomationPointControlCommand> controlCommands = proxyService.GetAutomationPointControlCommands(automationPointId).ToList();
                ChildNodesData = controlCommands.ConvertAll(controlCommand => new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
                    Caption = controlCommand.ControlCommand.Name.PrefixWith(controlCommand.ControlCommandID),
                    ChildNodesCount = 0,
                    Id = controlCommand.ID,
                    ImageKey = AUTOMATION_POINT_CONTROL_COMMANDS_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointControlCommandTreeNodeView),
                    ParentIdentity = automationPointId
                }).ToArray();
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }
        /// <summary>
        /// Returns the image list built in the constructor.
        /// </summary>
        public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion
        #region IAutomationPointControlCommandsTreeNodeView
        /// <summary>
        /// Typed view; the getter's cast throws InvalidCastException if a different view type was
        /// assigned.
        /// </summary>
        public new IAutomationPointControlCommandsTreeNodeView View
        {
            get { return (IAutomationPointControlCommandsTreeNodeView)base.View; }
            set { base.View = value; }
        }
        /// <summary>
        /// Runs the current state's update from the datasource first, then returns NodeData as that
        /// update left it.
        /// </summary>
        public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
        #region IAutomationPointControlCommandsTreeNodeViewPresenterCommandStates
        /// <summary>
        /// Read by AssignCommandStateQueryHandler on every state query, so setting it changes what
        /// the next query reports.
        /// </summary>
        public CommandState AssignControlCommandCommandState { get; set; }
        #endregion
        #region ISystemObject
        /// <summary>
        /// Reports the automation point system object code for this grouping node.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObject.AutomationPoint; }
        }
        #endregion
        #region IBaseTreeNodeViewPresenter
        /// <summary>
        /// Asks the system parameters service on every read, so a changed setting takes effect
        /// without rebuilding the presenter. It is true only when the configured sort field is
        /// Caption.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();

                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.Caption;
            }
        }
        #endregion
        #endregion
    }
}
