/*
 * Shows the folder of function keys assigned to one access point, along with its child nodes, in
 * the navigation tree. The node id is the access point id. GetNodeDataFromDatasource counts the
 * assignments for the folder node, and GetChildNodesDataFromDatasource turns each assignment into
 * a child of the single-key node type. Adding runs a modal add presenter whose callback stores the
 * dialog result. On OK, the new row id goes to LastAddedRowId, which AddChildNodeAndSelectIt then
 * reads to build and insert the child. Child ordering follows a system parameter that is read from
 * the server.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AccessPointFunctionKeysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAccessPointFunctionKeysTreeNodeView>,
            IAccessPointFunctionKeysTreeNodeViewPresenter, IAccessPointFunctionKeysTreeNodeViewEvents
    {
        #region Fields
        /// <summary>
        /// Same string as the single-key presenter's image key, so the folder and its children
        /// share the icon entry registered below.
        /// </summary>
        protected const string ACCESS_POINT_FUNCTION_KEY = "function_key";
        private readonly TreeNodeImage[] _usedNodeImages;
        //
        private AddViewDialogResult _modalAddingViewResult;
        #endregion
        //
        #region Constructor
        public AccessPointFunctionKeysTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Sets the command state before the bindings are made, so the first state query
            // already sees Enabled.
            this.InitCommandStates();
            this.BindCommands();
            //
            this._usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = base.GetSystemImageService().GetRasterSystemObjectImage(1076),
                    Key = ACCESS_POINT_FUNCTION_KEY
                }
            };
        }
        #endregion
        //
        #region Command Hanlders
        private void InitCommandStates()
        {
            this.AssignInputCommandState = CommandState.Enabled;
        }
        //
        private void BindCommands()
        {
            ICommandManager commandManager = this.Services.GetService<ICommandManager>();
            // Uses the same command code that the single-key presenter returns as its edit
            // command.
            ICommand assignCommand = commandManager.GetCommand(1041);
            //
            this.CommandTargetBindings.AddBinding(assignCommand, this.AssignCommandExecuteHandler, this.AssignCommandStateQueryHandler);
            // The command is registered twice: as a target, with the execute and state-query
            // handlers below, and with the command source adapter.
            this.CommandSourceAdapter.AddBinding(assignCommand);
        }
        //
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Executing only marks the event handled; the handler performs no action of its own.
            e.Handled = true;
        }
        //
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // Reads the property on each query, so setting AssignInputCommandState changes what
            // the next state query reports.
            e.CommandState = this.AssignInputCommandState;
            e.Handled = true;
        }
        #endregion
        //
        #region IAccessPointFunctionKeysTreeNodeViewPresenter Members
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxyService = this.Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            //
            try
            {
                // For this folder node, the view's node id is the access point id.
                Int32 accessPointId = (Int32)this.View.GetNodeId();
                // A null list is counted as zero children, so the folder node is still built.
                IList<AccessPointFunctionKey> accessPointFunctionKeys = accessPointProxyService.GetAccessPointFunctionKeys(accessPointId);
                //
                this.NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.FunctionKeyPlural,
                    ChildNodesCount = accessPointFunctionKeys == null ? 0 : accessPointFunctionKeys.Count,
                    Id = accessPointId,
                    ImageKey = ACCESS_POINT_FUNCTION_KEY,
                    ViewType = typeof(IAccessPointFunctionKeysTreeNodeView)
                };
                //
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        //
        public override AddViewDialogResult ShowModalAddingView()
        {
            Int32 nodeId = (Int32)this.View.GetNodeId();
            IViewPresenterManager viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            // Created without run parameters. The access point id reaches the add presenter only
            // through AddViewParameters.
            IAccessPointFunctionKeyAddViewPresenter addPresenter = viewPresenterManager.CreatePresenterInstance<IAccessPointFunctionKeyAddViewPresenter>();
            //
            addPresenter.ShowDialog(this.AddDialogResultCallback, new AddViewParameters { Id = nodeId });
            //
            if (this._modalAddingViewResult == AddViewDialogResult.OK)
            {
                // AddedRowId is read only after an OK result. That value is what
                // AddChildNodeAndSelectIt later looks up.
                this.LastAddedRowId = addPresenter.AddedRowId;
            }
            // Valid only if the callback ran before ShowDialog returned; otherwise this is the
            // result from an earlier dialog.
            return this._modalAddingViewResult;
        }
        //
        private void AddDialogResultCallback(Object result)
        {
            // Unboxes the dialog result. A value of a different type throws InvalidCastException.
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }
        //
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxyService = this.Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            //
            try
            {
                // If no row matches LastAddedRowId, the member accesses below throw, the exception
                // is kept in LastException, and the base insert never runs.
                AccessPointFunctionKey newAccessPointFunctionKey = accessPointProxyService.GetAccessPointFunctionKeyById(this.LastAddedRowId);
                this.NodeData = new TreeNodeData()
                {
                    Caption = GetChildNodeCaption(newAccessPointFunctionKey),
                    ChildNodesCount = 0,
                    Id = newAccessPointFunctionKey.ID,
                    ImageKey = ACCESS_POINT_FUNCTION_KEY,
                    ViewType = typeof(IAccessPointFunctionKeyTreeNodeView),
                    Entity = newAccessPointFunctionKey.FunctionKey
                };
                //
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                this.LastException = ex;
            }
        }
        //
        public override void ShowDocumentView()
        {
            //No se muestra la documentación del nodo raíz.
        }
        //
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxyService = this.Services.GetService<IServerProxy>();
            IAccessPointProxyService accessPointProxyService = serverProxyService.GetService<IAccessPointProxyService>();
            //
            try
            {
                Int32 accessPointId = (Int32)this.View.GetNodeId();
                // Unlike the count in GetNodeDataFromDatasource, a null list makes ToList throw
                // here, and that is reported as Error.
                List<AccessPointFunctionKey> accessPointFunctionKeys = accessPointProxyService.GetAccessPointFunctionKeys(accessPointId).ToList();
                // One child per assignment, in list order. For example, three assignments on
                // access point 7 give three nodes, each with ParentIdentity 7 and its own
                // assignment row id as Id.
                this.ChildNodesData = accessPointFunctionKeys.ConvertAll(accessPointFunctionKey => new TreeNodeData()
                {
                    Caption = GetChildNodeCaption(accessPointFunctionKey),
                    ChildNodesCount = 0,
                    Id = (accessPointFunctionKey).ID,
                    ImageKey = ACCESS_POINT_FUNCTION_KEY,
                    ViewType = typeof(IAccessPointFunctionKeyTreeNodeView),
                    ParentIdentity = accessPointId,
                    Entity = accessPointFunctionKey.FunctionKey
                }).ToArray();
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                this.LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }
        //
        protected virtual String GetChildNodeCaption(AccessPointFunctionKey accessPointFunctionKey)
        {
            // Uses the same format as the single-key presenter's caption, so a child keeps the
            // same caption when it reloads itself.
            return accessPointFunctionKey.FunctionKey.Name.PrefixWith(accessPointFunctionKey.FunctionKeyID);
        }
        //
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return this._usedNodeImages;
        }
        #endregion
        //
        #region IAccessPointFunctionKeysTreeNodeView Members
        new public IAccessPointFunctionKeysTreeNodeView View
        {
            get { return (IAccessPointFunctionKeysTreeNodeView)base.View; }
            set { base.View = value; }
        }
        //
        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning NodeData, so the caller
            // receives the freshly stored folder data.
            this.CurrentState.UpdateViewFromDatasource();
            return this.NodeData;
        }
        #endregion
        //
        #region ISystemObject Members
        public override Int16 SystemObjectCode
        {
            // Same system object code as the single-key node presenter.
            get { return 1031; }
        }
        #endregion
        //
        #region IAccessPointFunctionKeysTreeNodeViewPresenterCommandStates Members
        public CommandState AssignInputCommandState { get; set; }
        #endregion
        //
        protected override Boolean SortChildsByCaption
        {
            get
            {
                // Queries the server each time the property is read. Children are sorted by
                // caption only when the navigation-tree parameter is Alpha.
                IServerProxy serverProxyService = this.Services.GetService<IServerProxy>();
                ISystemParametersService systemParamsProxyService = serverProxyService.GetService<ISystemParametersService>();
                //
                SortByField sortByField = systemParamsProxyService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Alpha;
            }
        }
    }
}
