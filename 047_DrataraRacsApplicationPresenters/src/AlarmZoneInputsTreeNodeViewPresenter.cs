/*
 * Presents the grouping node that lists the inputs assigned to one alarm zone; the node's own id
 * is that zone's id. Through IAlarmZoneProxyService it loads the assignment count for itself and
 * one leaf TreeNodeData per assignment for its children. Adding works in two steps:
 * ShowModalAddingView runs a modal add presenter and stores the new row's id in LastAddedRowId,
 * and AddChildNodeAndSelectIt then loads that row to build the new child node. At construction it
 * binds a command whose state queries are answered from AssignInputCommandState. Whether children
 * are sorted by caption is read from the system parameters.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAlarmZoneInputsTreeNodeView>, IAlarmZoneInputsTreeNodeViewPresenter, IAlarmZoneInputsTreeNodeViewEvents
    {
        #region Constants
        /// <summary>
        /// Same key as the single-input presenter uses; it serves both this node and its children,
        /// so all of them share the one image registered in the constructor.
        /// </summary>
        protected const string ACCESS_POINT_INPUTS_IMAGE_KEY = "input";
        #endregion

        #region Fields
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView after the
        /// dialog; it keeps its value from one add to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructors

        public AlarmZoneInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // The state is set before the command is bound, so the state query handler reports
            // Enabled from the first query.
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(1049, null),
                    Key = ACCESS_POINT_INPUTS_IMAGE_KEY
                }
            };
        }

        #endregion

        #region Commands and states

        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var assignCommand = commandManager.GetCommand(1039);
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        /// <summary>
        /// Only marks the routed event as handled.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            ((RoutedCommandEventArgs) e).Handled = true;
        }

        /// <summary>
        /// Reports AssignInputCommandState, so setting that property is how this command's state is
        /// controlled.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignInputCommandState;
            ((RoutedCommandEventArgs)e).Handled = true;
        }
        #endregion

        /// <summary>
        /// Rebuilds this grouping node's NodeData. Id is the alarm zone id, and ChildNodesCount is
        /// the number of assignments: 4 assignments give 4, and a null list counts as 0. Exceptions
        /// go to LastException and yield UnknownError.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var firstLevelServerProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = firstLevelServerProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                int alarmZoneId = (int)View.GetNodeId();
                var alarmZoneInputs = alarmZoneProxyService.GetAlarmZoneInputs(alarmZoneId);
                NodeData = new TreeNodeData()
                           {
                               Caption = SystemObjectNames.InputPlural,
                               ChildNodesCount = alarmZoneInputs == null ? 0 : alarmZoneInputs.Count,
                               Id = alarmZoneId,
                               ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
                               ViewType = typeof(IAlarmZoneInputsTreeNodeView)
                           };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        /// <summary>
        /// Opens the add presenter modally with the alarm zone id as its parameter. The result is
        /// read from _modalAddingViewResult after ShowDialog, so this relies on
        /// AddDialogResultCallback having run by then. Only Success copies the presenter's
        /// AddedRowId into LastAddedRowId.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int alarmZoneId = (int) View.GetNodeId();

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var alarmZoneAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmZoneInputAddViewPresenter>();
            alarmZoneAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = alarmZoneId});
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = alarmZoneAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the assignment with id LastAddedRowId, so it depends on a successful
        /// ShowModalAddingView having set that id, then builds NodeData before the base adds and
        /// selects it. Failures, including a null result, are stored in LastException and skip the
        /// base call.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var firstLevelServerProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = firstLevelServerProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                var alarmZoneInput = alarmZoneProxyService.GetAlarmZoneInputById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = GetChildNodeCaption(alarmZoneInput),
                    ChildNodesCount = 0,
                    Id = alarmZoneInput.ID,
                    ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneInputTreeNodeView),
                    Entity = (NamedEntityBase)alarmZoneInput.Input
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

        /// <summary>
        /// Builds one leaf TreeNodeData per assignment of the zone, each with ParentIdentity set to
        /// the zone id. For example, zone 5 with three assignments yields three children whose
        /// ParentIdentity is 5. A null list is not treated as empty here: ToList throws, and the
        /// catch reports UnknownError.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {

            var firstLevelServerProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = firstLevelServerProxy.GetService<IAlarmZoneProxyService>();
            try
            {
                int alarmZoneId = (int) View.GetNodeId();
                var alarmZoneInputs = alarmZoneProxyService.GetAlarmZoneInputs(alarmZoneId).ToList();
                ChildNodesData = alarmZoneInputs.ConvertAll(alarmZoneInput => new TreeNodeData
                                                            {
                                                                Caption = GetChildNodeCaption(alarmZoneInput),
                                                                ChildNodesCount = 0,
                                                                Id = alarmZoneInput.ID,
                                                                ImageKey = ACCESS_POINT_INPUTS_IMAGE_KEY,
                                                                ViewType = typeof(IAlarmZoneInputTreeNodeView),
                                                                ParentIdentity = alarmZoneId,
                                                                Entity = (NamedEntityBase)alarmZoneInput.Input
                                                            }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }
        /// <summary>
        /// Same label rule as the single-input presenter's GetNodeCaption, so a node gets the same
        /// caption whichever presenter builds it.
        /// </summary>
        protected virtual string GetChildNodeCaption(AlarmZoneInput alarmZoneInput)
        {
            return alarmZoneInput.Input.Name.PrefixWith(alarmZoneInput.InputID);
        }

        #region ICommonTreeNodeViewPresenter Members

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        #endregion

        #region IAlarmZoneInputsTreeNodeView members
        /// <summary>
        /// Typed view; the getter throws InvalidCastException if base.View holds a view of another
        /// type.
        /// </summary>
        public new IAlarmZoneInputsTreeNodeView View
        {
            get
            {
                return (IAlarmZoneInputsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }
        #endregion

        #region IAlarmZoneInputTreeNodeViewPresenter implementation
        /// <summary>
        /// Refreshes through CurrentState.UpdateViewFromDatasource before returning NodeData, so
        /// the result reflects any reload that call performs.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion

        #region IViewPresenterCommandStates implementation
        /// <summary>
        /// Read by AssignCommandStateQueryHandler; the constructor sets it to Enabled.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        #endregion

        public override short SystemObjectCode
        {
            get { return 1069; }
        }

        /// <summary>
        /// Queried anew on every read, so a change to the navigation-tree sort setting takes effect
        /// without recreating the presenter. Returns true only when the configured field is
        /// AssignedName; any other field gives false.
        /// </summary>
        protected override bool SortChildsByCaption {
            get {
                var proxyService = Services.GetService<IServerProxy>();
                var systemParametersService = proxyService.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.AssignedName;
            }
        }
    }
}
