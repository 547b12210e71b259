/*
 * Presents the folder node that groups the inputs of one virtual terminal, whose id is the node id
 * reported by the view. It counts and lists those inputs through the virtual terminal proxy
 * service, turning each into a leaf node with the same caption format the single input presenter
 * uses. Adding runs a dialog presenter supplied by a subclass; the dialog result arrives through a
 * callback, and on Ok the new row id is stored for AddChildNodeAndSelectIt to load. It also binds
 * one assign command whose enabled state comes from a public property, and reads a system
 * parameter to decide whether children are sorted by caption.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public abstract class VirtualTerminalInputsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IVirtualTerminalInputsTreeNodeView>, IVirtualTerminalInputsTreeNodeViewPresenter
    {
        #region Private Members

        /// <summary>
        /// Image key matched by the ImageKey of this folder node and of every child node it builds.
        /// </summary>
        private const string VIRTUAL_TERMINAL_INPUT = "input";
        private const short VIRTUAL_TERMINAL_INPUT_CLASS_ID = 1049;
        private const short ASSIGN_VIRTUAL_TERMINAL_CHILD_COMMAND_ID = 1124;

        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region Constructors

        protected VirtualTerminalInputsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Runs before BindCommands so the state query handler already has Enabled to report
            // when the command is first queried.
            InitCommandStates();
            BindCommands();

            _usedNodeImages = new TreeNodeImage[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image) GetSystemImageService().GetRasterSystemObjectImage(VIRTUAL_TERMINAL_INPUT_CLASS_ID),
                    Key = VIRTUAL_TERMINAL_INPUT
                },
            };
        }

        #endregion

        #region Implement Abstract Methods

        protected abstract IVirtualTerminalInputAddViewPresenter
            CreateVirtualTerminalInputAddViewPresenter();

        #endregion

        #region Commands Bindings
        private void InitCommandStates()
        {
            AssignInputCommandState = CommandState.Enabled;
        }

        /// <summary>
        /// Registers the assign command with the target bindings and the command source adapter,
        /// pairing it with the execute and state handlers below.
        /// </summary>
        private void BindCommands()
        {
            var commandManager = Services.GetService<ICommandManager>();

            var helpContentsCommand = commandManager.GetCommand(ASSIGN_VIRTUAL_TERMINAL_CHILD_COMMAND_ID);
            CommandTargetBindings.AddBinding(helpContentsCommand, AssignCommandExecuteHandler, AssignCommandStateQueryHandler);
            CommandSourceAdapter.AddBinding(helpContentsCommand);
        }

        /// <summary>
        /// Only marks the command as handled; executing it starts no further action here.
        /// </summary>
        private void AssignCommandExecuteHandler(object sender, CommandExecuteEventArgs e)
        {
            e.Handled = true;
        }

        /// <summary>
        /// Reports whatever AssignInputCommandState holds, so setting that property enables or
        /// disables the command.
        /// </summary>
        private void AssignCommandStateQueryHandler(object sender, CommandStateEventArgs e)
        {
            e.CommandState = AssignInputCommandState;
            e.Handled = true;
        }

        #endregion

        #region Public Override Methods


        /// <summary>
        /// Builds this folder's node from the count of inputs on the server, without loading the
        /// inputs themselves.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var virtualTerminalProxyService =
                proxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                var virtualTerminalId = (int)View.GetNodeId();
                var virtualTerminalInputsCount = virtualTerminalProxyService.GetInputsCount(virtualTerminalId);

                // ChildNodesCount comes from GetInputsCount, so the tree can show an expandable
                // folder before the children are fetched.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.InputPlural,
                    ChildNodesCount = virtualTerminalInputsCount,
                    Id = virtualTerminalId,
                    ImageKey = VIRTUAL_TERMINAL_INPUT,
                    ViewType = typeof(IVirtualTerminalInputsTreeNodeView),
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Shows the add dialog for the virtual terminal in the view and returns the result
        /// delivered to AddDialogResultCallback.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var virtualTerminalId = (int)View.GetNodeId();
            var presenter = CreateVirtualTerminalInputAddViewPresenter();
            presenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = virtualTerminalId });

            // Only an Ok result copies the new row id, which AddChildNodeAndSelectIt later reads
            // from LastAddedRowId.
            if (_modalAddingViewResult == AddViewDialogResult.Ok) {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Casts the object passed by the dialog, so a value of another type throws
        /// InvalidCastException here.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Replaces NodeData with the newly added input's leaf data before the base class inserts
        /// and selects it; a failed lookup is stored in LastException and the base method is
        /// skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var proxy = Services.GetService<IServerProxy>();
            var virtualTerminalProxyService =
                proxy.GetService<IVirtualTerminalProxyService>();
            try
            {
                var virtualTerminalInput = virtualTerminalProxyService.GetInputById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                     Caption = "{0} - {1}".FormatWith(
                        virtualTerminalInput.DeviceObjectDisplayDescription,
                        virtualTerminalInput.Function.DisplayName),
                    ChildNodesCount = 0,
                    Id = virtualTerminalInput.ID,
                    ImageKey = VIRTUAL_TERMINAL_INPUT,
                    ViewType = typeof(IVirtualTerminalInputTreeNodeView)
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

        #endregion

        #region Public Abstract Methods

       
        /// <summary>
        /// Loads every input of the virtual terminal and converts each into a leaf node whose
        /// ParentIdentity is the terminal id.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var proxy = Services.GetService<IServerProxy>();
            var virtualTerminalProxyService =
                proxy.GetService<IVirtualTerminalProxyService>();

            try
            {
                var virtualTerminalId = (int)View.GetNodeId();
                // The result is materialised into a list so ConvertAll can map it; an empty result
                // yields an empty child array and still returns Success.
                List<VirtualTerminalInput> virtualTerminalInputs = virtualTerminalProxyService.GetInputs(virtualTerminalId).ToList();

                ChildNodesData = virtualTerminalInputs.ConvertAll(virtualTerminalInput =>
                    new TreeNodeData
                    {
                        Caption = "{0} - {1}".FormatWith(
                            virtualTerminalInput.DeviceObjectDisplayDescription,
                            virtualTerminalInput.Function.DisplayName),
                        ChildNodesCount = 0,
                        Id = virtualTerminalInput.ID,
                        ImageKey = VIRTUAL_TERMINAL_INPUT,
                        ViewType = typeof(IVirtualTerminalInputTreeNodeView),
                        ParentIdentity = virtualTerminalId
                    }).ToArray();

                    return GetDataFromDatasourceResult.Success;

            }
            catch (Exception ex)
            {
                // A failed load or a null Function on any input leaves ChildNodesData unchanged
                // and returns Failure.
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }


        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Implement Interface

        public new IVirtualTerminalInputsTreeNodeView View
        {
            get => (IVirtualTerminalInputsTreeNodeView) base.View;
            set => base.View = value;
        }

        /// <summary>
        /// Asks the current state to refresh the view from the datasource and returns NodeData as
        /// it stands after that.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Read by AssignCommandStateQueryHandler each time the command's state is queried.
        /// </summary>
        public CommandState AssignInputCommandState { get; set; }

        #endregion


        /// <summary>
        /// It indicates if the child nodes of the tree node, that is associated with this presenter, must be sorted alphabetically
        /// </summary>
        protected override bool SortChildsByCaption
        {
            // Calls the server on every read, so a change to the sort parameter takes effect
            // without rebuilding the presenter; only DescriptionOrName gives true.
            get
            {
                var proxy = Services.GetService<IServerProxy>();
                var systemParametersService = proxy.GetService<ISystemParametersService>();

                var navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortByField == SortByField.DescriptionOrName;
            }
        }
    }
}
