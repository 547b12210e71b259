/*
 * Presents the list of function keys assigned to one alarm zone as a tree node whose id is the
 * alarm zone id. Node and child data come from the alarm zone proxy service: the node shows a
 * plural caption and the number of assignments, and each assignment becomes a child handled by the
 * single function key node view. Adding opens the add presenter for the zone, records the new row
 * id through a callback into LastAddedRowId, and AddChildNodeAndSelectIt then reloads that row to
 * build the new child. An assign command is bound at construction, and its state is read from
 * AssignInputCommandState.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AlarmZoneFunctionKeysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAlarmZoneFunctionKeysTreeNodeView>, IAlarmZoneFunctionKeysTreeNodeViewPresenter, IAlarmZoneFunctionKeysTreeNodeViewEvents
    {
        #region Public Properties

        /// <summary>
        /// Returned for every state query of the bound assign command; set to Allowed in the
        /// constructor.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        #endregion

        #region Public Methods

        /// <summary>
        /// InitCommandStates runs before BindCommands so the state exists before the state handler
        /// can be queried.
        /// </summary>
        public AlarmZoneFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            InitCommandStates();
            BindCommands();
            _usedNodeImages = new TreeNodeImage[] {
                    new TreeNodeImage {
                       Image = GetSystemImageService().GetRasterSystemObjectImage(1076),
                       Key = ALARM_ZONE_FUNCTIONKEYS_IMAGE_KEY}};
        }
        
        
        #endregion
        
        #region Protected Properties

        /// <summary>
        /// Read anew on each access: the sort field comes from the system parameters through the
        /// server proxy, and children are sorted by caption only when it is Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Hides the base member with new; the constructor's call resolves to this private version.
        /// </summary>
        private new void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Allowed;
        }

        /// <summary>
        /// Registers both the execute and the state handler for command 1041 with the target
        /// bindings.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();
            ICommand assignCommand = commandManager.GetCommand(1041);
            CommandTargetBindings.AddBinding(assignCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            // In this way CommandSourceAdapter will know which commands this class supports
            CommandSourceAdapter.AddBinding(assignCommand);
        }

        /// <summary>
        /// Marks the command handled without further action at this node.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// The node id is the alarm zone id and is reused as this node's Id. For example, three
        /// assignments give ChildNodesCount 3, and a null list gives 0.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var nodeId = (int) View.GetNodeId();
                IList<AlarmZoneFunctionKey> alarmZoneFunctionKeys = alarmZoneProxyService.GetAlarmZoneFunctionKeys(nodeId);

                var BridgeInputNodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FunctionKeyPlural,
                    ChildNodesCount = alarmZoneFunctionKeys == null ? 0 : alarmZoneFunctionKeys.Count,
                    Id = nodeId,
                    ImageKey = ALARM_ZONE_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneFunctionKeysTreeNodeView)
                };
                NodeData = BridgeInputNodeData;

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Opens the add dialog for the zone and copies AddedRowId only when the callback reported
        /// Added, so AddChildNodeAndSelectIt can reload the new row. This relies on
        /// AddDialogResultCallback having run before ShowDialog returns.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var alarmZoneId = (int)View.GetNodeId();

            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IAlarmZoneFunctionKeyAddViewPresenter alarmZoneFunctionKeyAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAlarmZoneFunctionKeyAddViewPresenter>();
            alarmZoneFunctionKeyAddViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = alarmZoneId }, null);

            if (_modalAddingViewResult == AddViewDialogResult.Added)
            {
                LastAddedRowId = alarmZoneFunctionKeyAddViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the newly added assignment before the base class inserts and selects
        /// it; any lookup failure goes to LastException and skips the base call.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxyService = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                AlarmZoneFunctionKey alarmZoneFunctionKey = alarmZoneProxyService.GetAlarmZoneFunctionKeyById(LastAddedRowId);

                var NewNodeData = new TreeNodeData
                {
                    Caption = GetChildNodeCaption(alarmZoneFunctionKey),
                    ChildNodesCount = 0,
                    Id = alarmZoneFunctionKey.ID,
                    ImageKey = ALARM_ZONE_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneFunctionKeyTreeNodeView),
                    Entity = alarmZoneFunctionKey.FunctionKey
                };
                NodeData = NewNodeData;

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override void ShowDocumentView() { }

        /// <summary>
        /// Each assignment of the zone becomes one child with ParentIdentity set to the zone id and
        /// Entity set to its function key; two assignments give an array of two nodes in the order
        /// the service returned them.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var alarmZoneProxy = serverProxy.GetService<IAlarmZoneProxyService>();

            try
            {
                var alarmZoneId = (int) View.GetNodeId();
                IList<AlarmZoneFunctionKey> alarmZoneFunctionKeyList = alarmZoneProxy.GetAlarmZoneFunctionKeys(alarmZoneId);
                // ToList gives a List<T> so ConvertAll can be used; a null list throws
                // ArgumentNullException here, which is reported as Error.
                var alarmZoneFunctionKeyList1 = alarmZoneFunctionKeyList.ToList();

                ChildNodesData = alarmZoneFunctionKeyList1.ConvertAll(alarmZoneFunctionKey => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(alarmZoneFunctionKey),
                    ChildNodesCount = 0,
                    Id = alarmZoneFunctionKey.ID,
                    ImageKey = ALARM_ZONE_FUNCTIONKEYS_IMAGE_KEY,
                    ViewType = typeof(IAlarmZoneFunctionKeyTreeNodeView),
                    ParentIdentity = alarmZoneId,
                    Entity = alarmZoneFunctionKey.FunctionKey
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Same caption rule as the single function key presenter, so a child looks the same
        /// whether it was built here or by that presenter.
        /// </summary>
        protected virtual string GetChildNodeCaption(AlarmZoneFunctionKey alarmZoneFunctionKey)
        {
            // 键名 + 键码
            return alarmZoneFunctionKey.FunctionKey.Name.PrefixWith(alarmZoneFunctionKey.FunctionKeyID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }
        
        #endregion
        
        #region Private Members

        /// <summary>
        /// Same key string as the single function key presenter, and the image registered under it
        /// uses the same system image id.
        /// </summary>
        protected const string ALARM_ZONE_FUNCTIONKEYS_IMAGE_KEY = "function_key";

        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region IAlarmZoneFunctionKeysTreeNodeViewPresenter Members

        /// <summary>
        /// Narrows the base view to the function key list view; the getter casts whatever the base
        /// holds.
        /// </summary>
        public IAlarmZoneFunctionKeysTreeNodeView View
        {
            get
            {
                return (IAlarmZoneFunctionKeysTreeNodeView)base.View;
            }

            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks the current state to update from the datasource first, so NodeData is read after
        /// that update.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Returns the same code as the single function key presenter.
        /// </summary>
        public override short SystemObjectCode { get { return 1069; } }

        #endregion
    }
}
