/*
 * Shows the outputs group node of an alarm zone. Its node id is the alarm zone id, its caption is
 * the localized plural name, and its children are the zone's assigned outputs shown as
 * single-output nodes. Adding goes through a separate add presenter whose callback fills
 * _modalAddingViewResult. On success the new row id goes to LastAddedRowId, which
 * AddChildNodeAndSelectIt uses to build and select the new child. The assign command is bound to
 * handlers that report AssignOutputCommandState, and errors go to LastException instead of being
 * thrown.
 */
using System;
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
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class
        AlarmZoneOutputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<Racs.Application.Views.TreeView.IAlarmZoneOutputsTreeNodeView>,
            IAlarmZoneOutputsTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IAlarmZoneOutputsTreeNodeViewEvents
    {
        #region Constants

        protected const string ALARM_ZONE_OUTPUT_IMAGE_KEY = "output";

        #endregion
        #region Fields

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView after ShowDialog
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region Commands

        /// <summary>
        /// InitCommandStates sets this to ReadOnly. AssignCommandStateQueryHandler reports whatever
        /// it holds when queried, so changing it changes the answer to the next state query.
        /// </summary>
        public CommandState AssignOutputCommandState { get; set; }

        #endregion

        #region Constructors & Destructors

        public AlarmZoneOutputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // States are set before the bindings are registered, so the first state query finds
            // ReadOnly.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1050),
                                              Key = ALARM_ZONE_OUTPUT_IMAGE_KEY
                                          }
                                  };
        }
        #endregion

        #region Methods

        private void InitCommandStates()
        {
            AssignOutputCommandState = CommandState.ReadOnly;
        }

        /// <summary>
        /// Looks up the assign command by a fixed numeric code. CommandTargetBindings routes its
        /// execute and state queries to this presenter, and the command is also registered with
        /// CommandSourceAdapter.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            var cmdAssignNewOutput = commandManager.GetCommand(1040);
            CommandTargetBindings.AddBinding(cmdAssignNewOutput, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(cmdAssignNewOutput);
        }

        /// <summary>
        /// Marks the execution as handled and does nothing else.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignOutputCommandState;
            e.Handled = true;
        }

        /// <summary>
        /// Builds only this node's own data; GetChildNodesDataFromDatasource loads the children
        /// separately. ChildNodesCount is the number of assigned outputs, for example 3 for three
        /// outputs, or 0 when the service returns null. Any exception gives Fail.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZonesProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var alarmZoneId = (int)View.GetNodeId();
                var alarmZoneOutputs = alarmZonesProxyService.GetAlarmZoneOutputs(alarmZoneId);

                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.OutputPlural, 
                                   ChildNodesCount = alarmZoneOutputs == null ? 0 : alarmZoneOutputs.Count,
                                   Id = alarmZoneId,
                                   ImageKey = ALARM_ZONE_OUTPUT_IMAGE_KEY, 
                                   ViewType = typeof (Racs.Application.Views.TreeView.IAlarmZoneOutputsTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Opens the add presenter with the alarm zone id. LastAddedRowId takes the presenter's
        /// AddedRowId only on Success, and AddChildNodeAndSelectIt depends on that value.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var id = (int)View.GetNodeId();
            var presentersFactory = Services.GetService<IViewPresenterManager>();
            var presenter = presentersFactory.CreatePresenterInstance<IAlarmZoneOutputAddViewPresenter>();
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = id });
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        #region Overrides of TreeNodeViewPresenter

        /// <summary>
        /// Loads the new assignment by LastAddedRowId, builds its node data and lets the base class
        /// add and select it. The caption here is the output's UserFriendlyName, while loaded
        /// children use GetChildNodeCaption, and no ParentIdentity is set. A null lookup result
        /// throws, the exception goes to LastException, and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZonesProxyService = serverProxy.GetService<IAlarmZoneProxyService>();
            
            try
            {
                var alarmZoneOutput = alarmZonesProxyService.GetAlarmZoneOutputById(LastAddedRowId);
                NodeData = new TreeNodeData
                               {
                                   Caption = alarmZoneOutput.Output.UserFriendlyName, 
                                   ChildNodesCount = 0, 
                                   Id = alarmZoneOutput.ID,
                                   ImageKey = ALARM_ZONE_OUTPUT_IMAGE_KEY, 
                                   ViewType = typeof (Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeView), 
                                   Entity = alarmZoneOutput.Output
                               };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        #endregion

        #region Overrides of RootTreeNodeViewPresenter

        /// <summary>
        /// Intentionally empty: this node shows no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        #endregion

        #region Overrides of TreeNodeViewPresenter

        /// <summary>
        /// Turns each assignment of the zone into a child node with the zone id as ParentIdentity
        /// and the single-output view type. A null result from the service makes ToList throw,
        /// which yields Fail.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZonesProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var alarmZoneId = (int)View.GetNodeId();
                var alarmZoneOutputs = alarmZonesProxyService.GetAlarmZoneOutputs(alarmZoneId)
                    .ToList();

                // ConvertAll is a List<T> method, which is why ToList is called first. ToArray
                // then produces the array stored in ChildNodesData.
                ChildNodesData = alarmZoneOutputs.ConvertAll(alarmZoneOutput => new TreeNodeData
                                  {
                                      Caption = GetChildNodeCaption(alarmZoneOutput), 
                                      ChildNodesCount = 0,
                                      Id = alarmZoneOutput.ID, 
                                      ImageKey = ALARM_ZONE_OUTPUT_IMAGE_KEY,
                                      ViewType = typeof(Racs.Application.Views.TreeView.IAlarmZoneOutputTreeNodeView),
                                      ParentIdentity = alarmZoneId,
                                      Entity = alarmZoneOutput.Output
                                  }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Uses the same caption rule as GetNodeCaption in the single-output presenter. It is
        /// virtual, so a derived class can change it.
        /// </summary>
        protected virtual string GetChildNodeCaption(AlarmZoneOutput alarmZoneOutput)
        {
            return alarmZoneOutput.Output.Name.PrefixWith(alarmZoneOutput.OutputID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion
        #endregion

        #region Implementation of IAlarmZoneOutputsTreeNodeViewPresenter

        /// <summary>
        /// The getter casts base.View, so a view of any other type throws InvalidCastException when
        /// read.
        /// </summary>
        public new Racs.Application.Views.TreeView.IAlarmZoneOutputsTreeNodeView View
        {
            get { return (Racs.Application.Views.TreeView.IAlarmZoneOutputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// The current state refreshes the view from the data source before NodeData is returned.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            ((IBaseTreeNodeViewState) CurrentState).UpdateViewFromDatasource();
            return NodeData;
        }


        public override short SystemObjectCode
        {
            get { return 1069; }
        }

        /// <summary>
        /// The system parameters service is queried on every read. Children are sorted by caption
        /// only when the configured navigation tree sort field is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var alarmZonesProxyService = serverProxy.GetService<ISystemParametersService>();
                var navigationTreeSortByField = alarmZonesProxyService.GetNavigationTreeSortByField();

                return navigationTreeSortByField == SortByField.Name;
            }
        }

        #endregion
    }
}
