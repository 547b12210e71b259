/*
 * Presents the folder node that groups the outputs of one virtual terminal; the node id the view
 * reports is that terminal's id. The folder node shows a count of outputs, and its children are
 * built from the full output list, both read through the virtual terminal proxy service. Adding
 * goes through a dialog made by a derived class: the callback stores the result, a successful add
 * records the new row id, and AddChildNodeAndSelectIt then reads that output back to build the new
 * child node. It also binds the assign-output command, whose state comes from
 * AssignOutputCommandState.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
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
    #region Presenter
    public abstract class VirtualTerminalOutputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IVirtualTerminalOutputsTreeNodeView>,
        IVirtualTerminalOutputsTreeNodeViewPresenter
    {
        #region Const string
        /// <summary>
        /// Links the image created in the constructor to the ImageKey of this folder node and of
        /// each child node it builds.
        /// </summary>
        private const string VIRTUAL_TERMINAL_OUTPUT = "output";
        #endregion

        #region Private readonly fields
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Private fields
        /// <summary>
        /// Set by AddDialogResultCallback and read by ShowModalAddingView right after the dialog
        /// call; it keeps its last value from one add to the next.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructors
        protected VirtualTerminalOutputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The command state is set before the command is bound, so the first state query
            // already sees Enabled.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[] {
                new TreeNodeImage()
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(SystemObjectTypeIDs.VirtualTerminalOutput),
                    Key = VIRTUAL_TERMINAL_OUTPUT
                }
            };
        }

        private void InitCommandStates()
        {
            AssignOutputCommandState = CommandState.Enabled;
        }

        private void BindCommands()
        {
            ICommandManager commandManager = Services.GetService<ICommandManager>();
            var command = commandManager.GetCommand(VirtualTerminalCommandIDs.AssignOutput);
            // The execute handler only marks the command handled, and the state handler answers
            // each query with AssignOutputCommandState.
            CommandTargetBindings.AddBinding(command, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(command);
        }
        #endregion

        void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            // Marks the command handled and does nothing else.
            e.Handled = true;
        }

        void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            // The property is read at each query, so a later change to AssignOutputCommandState
            // shows on the next query.
            e.CommandState = AssignOutputCommandState;
            e.Handled = true;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IVirtualTerminalProxyService>();
            try
            {
                // The folder's node id is the virtual terminal id, used here to count that
                // terminal's outputs.
                int virtualTerminalOutputsTreeNodeViewId = (int)View.GetNodeId();
                int outputsCount = virtualTerminalProxyService.GetOutputsCount(virtualTerminalOutputsTreeNodeViewId);

                // Caption is the localized plural name and ChildNodesCount is the output count;
                // unlike child nodes, no ParentIdentity is set.
                NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.OutputPlural,
                    ChildNodesCount = outputsCount,
                    Id = virtualTerminalOutputsTreeNodeViewId,
                    ImageKey = VIRTUAL_TERMINAL_OUTPUT,
                    ViewType = typeof(IVirtualTerminalOutputsTreeNodeView)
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
        /// Opens the add dialog with the terminal id as its parameter. On Success, the new output
        /// id is taken from the add presenter as LastAddedRowId, which AddChildNodeAndSelectIt
        /// reads next. The check relies on ShowDialog invoking the callback before it returns.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            int virtualTerminalOutputsTreeNodeViewId = (int)View.GetNodeId();
            IVirtualTerminalOutputAddViewPresenter virtualTerminalOutputAddViewPresenter = CreateVirtualTerminalOutputAddViewPresenter();
            virtualTerminalOutputAddViewPresenter.ShowDialog(
                AddDialogResultCallback,
                new AddViewParameters()
                {
                    Id = virtualTerminalOutputsTreeNodeViewId
                });

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = virtualTerminalOutputAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The cast throws if the dialog passes anything other than an AddViewDialogResult.
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        protected abstract IVirtualTerminalOutputAddViewPresenter CreateVirtualTerminalOutputAddViewPresenter();

        /// <summary>
        /// Reads the newly added output by LastAddedRowId and builds its child node data before the
        /// base class inserts and selects it; an exception skips the base call and is only kept in
        /// LastException.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IVirtualTerminalProxyService>();
            try
            {
                VirtualTerminalOutput vtOutput = virtualTerminalProxyService.GetOutputById(LastAddedRowId);
                NodeData = new TreeNodeData()
                {
                    Caption = "{0} - {1}".FormatWith(vtOutput.DeviceObjectDisplayDescription, vtOutput.Function.DisplayName),
                    ChildNodesCount = 0,
                    Id = vtOutput.ID,
                    ImageKey = VIRTUAL_TERMINAL_OUTPUT,
                    ViewType = typeof(IVirtualTerminalOutputTreeNodeView)
                };
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Typed view; the getter cast throws if the base holds a different view type.
        /// </summary>
        public IVirtualTerminalOutputsTreeNodeView View
        {
            get => (IVirtualTerminalOutputsTreeNodeView) base.View;
            set => base.View = value;
        }

        public TreeNodeData GetNodeData()
        {
            // The refresh from the data source runs first, so any update it makes to NodeData is
            // what gets returned.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Lists the terminal's outputs and converts each one into a leaf child node, so three
        /// outputs give three entries, each with ParentIdentity set to the terminal id. If any
        /// output has a null Function, the whole call returns Error and ChildNodesData is not
        /// replaced.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IVirtualTerminalProxyService virtualTerminalProxyService = serverProxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                int virtualTerminalId = (int)View.GetNodeId();
                List<VirtualTerminalOutput> outputs = virtualTerminalProxyService.GetOutputs(virtualTerminalId).ToList();
                ChildNodesData = outputs.ConvertAll(virtualTerminalOutput => new TreeNodeData
                {
                    Caption = "{0} - {1}".FormatWith(virtualTerminalOutput.DeviceObjectDisplayDescription, virtualTerminalOutput.Function.DisplayName),
                    ChildNodesCount = 0,
                    Id = virtualTerminalOutput.ID,
                    ImageKey = VIRTUAL_TERMINAL_OUTPUT,
                    ViewType = typeof(IVirtualTerminalOutputTreeNodeView),
                    ParentIdentity = virtualTerminalId
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public CommandState AssignOutputCommandState { get; set; }

        /// <summary>
        /// Queries the system parameters service on each read: children sort by caption only when
        /// the navigation tree sort field is DisplayDescription.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();

                return sortByField == SortByField.DisplayDescription;
            }
        }
    }
    #endregion
}
