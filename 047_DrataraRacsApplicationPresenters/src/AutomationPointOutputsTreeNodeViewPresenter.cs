/*
 * Shows the outputs assigned to one automation point as a group node whose own node ID is that
 * automation point's ID. Its own data has a fixed plural caption and a child count from the proxy
 * service. Child loading turns each assigned output into a leaf of the single-output view type.
 * Adding opens a modal add presenter for the automation point; its callback stores the result, and
 * on ObjectAdded the new row ID goes to LastAddedRowId, which AddChildNodeAndSelectIt uses to
 * fetch and insert the child. Child sorting follows a server-side system parameter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Services.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core.TreeNode;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Commands.CommandManager;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class AutomationPointOutputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IAutomationPointOutputsTreeNodeView>, IAutomationPointOutputsTreeNodeViewPresenter, IAutomationPointOutputsTreeNodeViewEvents
    {
        #region Constructor

        /// <summary>
        /// Same key value as the single-output presenter, and the key of the one image this
        /// presenter registers.
        /// </summary>
        protected const string AUTOMATION_POINT_OUTPUT_IMAGE_KEY = "output";
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback during ShowDialog and read by ShowModalAddingView
        /// right after it returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public AutomationPointOutputsTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Command state is set before the bindings exist, so any state query through the
            // binding already finds Enabled.
            this.InitCommandStates();
            this.BindCommands();
            _usedNodeImages = new TreeNodeImage[1] {
                new TreeNodeImage() { Image = GetSystemImageService().GetRasterSystemObjectImage(1050), Key = AUTOMATION_POINT_OUTPUT_IMAGE_KEY }
            };
        }

        #endregion

        #region CommandManagment
        private void InitCommandStates()
        {
            AssignOutputCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Binds the command by numeric code twice: as a target, with execute and state-query
        /// handlers, and with the command source adapter.
        /// </summary>
        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            ICommand assignObjCommand = commandManager.GetCommand(1040);
            CommandTargetBindings.AddBinding(assignObjCommand, this.AssignCommandExecuteHandler, this.AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(assignObjCommand);
        }

        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Answers state queries from AssignOutputCommandState and marks the event handled.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignOutputCommandState;
            e.Handled = true;
        }
        #endregion

        #region Override Methods

        /// <summary>
        /// The node ID is the automation point ID. The child count is the size of its output list,
        /// or 0 if the service returns null; three assigned outputs give ChildNodesCount 3.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy ServerProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = ServerProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int parentId = (int)View.GetNodeId();

                IList<AutomationPointOutput> automationPointControlPanel = automationPointProxyService.GetAutomationPointOutputs(parentId);
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.OutputPlural,
                    ChildNodesCount = automationPointControlPanel == null ? 0 : automationPointControlPanel.Count,
                    Id = parentId,
                    ImageKey = AUTOMATION_POINT_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointOutputsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorDuringGettingData;
            }
        }
        
        /// <summary>
        /// The automation point ID from this node goes into AddViewParameters. LastAddedRowId takes
        /// the presenter's AddedRowId only when the callback reported ObjectAdded before ShowDialog
        /// returned.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int parentId = (int)View.GetNodeId();
            IViewPresenterManager manager = Services.GetService<IViewPresenterManager>();
            IAutomationPointOutputAddViewPresenter p = manager.CreatePresenterInstance<IAutomationPointOutputAddViewPresenter>();

            p.ShowDialog(AddDialogResultCallback,
                new AddViewParameters() { Id = parentId }
                );
            if (_modalAddingViewResult == AddViewDialogResult.ObjectAdded)
            {
                this.LastAddedRowId = p.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds NodeData for the newly added output before the base call; a null lookup throws,
        /// the exception is stored and no node is added.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy ServerProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = ServerProxy.GetService<IAutomationPointProxyService>();
            try
            {
                AutomationPointOutput automationPointOutput = automationPointProxyService.GetAutomationPointOutputById(LastAddedRowId);
                NodeData = new TreeNodeData
                {
                    Caption = GetChildNodeCaption(automationPointOutput),
                    ChildNodesCount = 0,
                    Id = automationPointOutput.ID,
                    ImageKey = AUTOMATION_POINT_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointOutputTreeNodeView),
                    Entity = automationPointOutput.Output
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
        /// Each assigned output becomes a leaf; for automation point 7 with two outputs, the result
        /// is two TreeNodeData entries with ParentIdentity 7 and ChildNodesCount 0.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy ServerProxy = Services.GetService<IServerProxy>();
            IAutomationPointProxyService automationPointProxyService = ServerProxy.GetService<IAutomationPointProxyService>();
            try
            {
                int automationPointId = (int)View.GetNodeId();
                var list = automationPointProxyService.GetAutomationPointOutputs(automationPointId).ToList();                
                ChildNodesData = list.ConvertAll(automationPointOutput => new TreeNodeData
                {
                    Caption = GetChildNodeCaption(automationPointOutput),
                    ChildNodesCount = 0,
                    Id = automationPointOutput.ID,
                    ImageKey = AUTOMATION_POINT_OUTPUT_IMAGE_KEY,
                    ViewType = typeof(IAutomationPointOutputTreeNodeView),
                    ParentIdentity = automationPointId,
                    Entity = automationPointOutput.Output
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exc)
            {
                LastException = exc;
                return GetDataFromDatasourceResult.ErrorDuringGettingData;
            }
        }

        /// <summary>
        /// Same expression as GetNodeCaption in the single-output presenter, so a child built here
        /// matches the caption that node gives when it reloads itself, unless a subclass overrides
        /// one of them.
        /// </summary>
        protected virtual string GetChildNodeCaption(AutomationPointOutput automationPointOutput)
        {
            return automationPointOutput.Output.Name.PrefixWith(automationPointOutput.OutputID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IAutomationPointOutputsTreeNodeViewPresenter Members

        #region IAutomationPointOutputsTreeNodeViewPresenterActions Members

        /// <summary>
        /// Hides the base View with the typed view interface; the getter casts and the setter
        /// stores into the base.
        /// </summary>
        public new IAutomationPointOutputsTreeNodeView View
        {
            get { return (IAutomationPointOutputsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        #endregion
       
        #region IAutomationPointOutputsTreeNodeViewPresenterCommandStates Members

        public override short SystemObjectCode
        {
            get
            {
                return 1077;
            }
        }

        /// <summary>
        /// Set to Enabled in the constructor and reported to every state query for the bound
        /// command.
        /// </summary>
        public CommandState AssignOutputCommandState
        {
            get; set;
        }

        /// <summary>
        /// Asks the server on every read; true only when the navigation tree sort field is Name,
        /// and any other field gives false.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }

        #endregion

        #endregion
    }
}
