/*
 * Presents the control commands folder node under a composite command. The node's id is the
 * composite command's id, and its children are that composite command's control commands, loaded
 * through the composite command proxy service. GetNodeDataFromDatasource counts the children and
 * caches the parent composite command, whose communication server id the add dialog needs, so it
 * must run before ShowModalAddingView. GetChildNodesDataFromDatasource builds one leaf entry per
 * control command, and after a successful add AddChildNodeAndSelectIt builds the entry for the new
 * row. Failures are kept in LastException rather than thrown.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Infrastructure.Utils.Extensions;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandControlCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<ICompositeCommandControlCommandsTreeNodeView>, ICompositeCommandControlCommandsTreeNodeViewPresenter, ICompositeCommandControlCommandsTreeNodeViewEvents
    {
        /// <summary>
        /// The leaf presenter uses the same key. Here it serves both the folder entry and its
        /// children's entries, matching the single image in _usedNodeImages.
        /// </summary>
        private const string COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY = "control_command";

        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Assigned from the node id each time node data loads.
        /// </summary>
        private int _compositeCommandId;
        private CompositeCommand _parentCompositeCommand;

        #region Constructors

        public CompositeCommandControlCommandsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new TreeNodeImage[]
                                   {
										new TreeNodeImage
											{
												Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(1082, null),
												Key = CompositeCommandControlCommandsTreeNodeViewPresenter.COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY
											}
                                   };                                      
        }
        #endregion Constructor

        /// <summary>
        /// The add command is looked up in the command manager by a fixed command number.
        /// </summary>
        protected override ICommand GetAddCommand()
        {
            return Services.GetService<ICommandManager>().GetCommand(2013);
        }

        /// <summary>
        /// Example: a composite command with three control commands gives a node captioned with the
        /// localized plural name and a ChildNodesCount of 3; a null list gives 0.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            ICompositeCommandProxyService compositeCommandService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                _compositeCommandId = (int)View.GetNodeId();

                System.Collections.Generic.IList<CompositeCommandControlCommand> commands = compositeCommandService.GetControlCommands(_compositeCommandId);
                // Cached for ShowModalAddingView, which reads its CommunicationServerID.
                _parentCompositeCommand = compositeCommandService.GetById(_compositeCommandId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.ControlCommandPlural,
                    ChildNodesCount = commands == null ? 0 : commands.Count,
                    Id = _compositeCommandId,
                    ImageKey = CompositeCommandControlCommandsTreeNodeViewPresenter.COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(ICompositeCommandControlCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Succeed;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// The folder's id is the composite command id, so the new control command is added to that
        /// composite command.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var id = (int)View.GetNodeId();

            ICompositeCommandControlCommandAddViewPresenter addViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandControlCommandAddViewPresenter>();

            addViewPresenter.ShowDialog(AddDialogResultCallback, new CompositeCommandControlCommandAddViewParameters()
            {
                Id = id,
                CommunicationServerId = _parentCompositeCommand.CommunicationServerID
            });

            // The result is read right after ShowDialog and depends on AddDialogResultCallback
            // having stored it; AddedRowId is copied only on Added.
            if (_modalAddingViewResult == AddViewDialogResult.Added)
                LastAddedRowId = addViewPresenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the row recorded in LastAddedRowId and builds its leaf entry before the base call;
        /// on error the exception is stored in LastException and the base call is skipped.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            ICompositeCommandProxyService compositeCommandService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                CompositeCommandControlCommand compositeCommand = compositeCommandService.GetControlCommandById(LastAddedRowId);

                NodeData = new TreeNodeData
                {
                    Caption = compositeCommand.ControlCommandName.PrefixWith(compositeCommand.ControllCommandID),
                    ChildNodesCount = 0,
                    Id = compositeCommand.ID,
                    ImageKey = CompositeCommandControlCommandsTreeNodeViewPresenter.COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY,
                    ViewType = typeof(ICompositeCommandControlCommandTreeNodeView)
                };

                // Runs only after NodeData describes the new child.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }
        /// <summary>
        /// Does nothing: the folder node opens no document view.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            ICompositeCommandProxyService compositeCommandService = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                var compositeCommandId = (int)View.GetNodeId();

                // ToList throws on a null result, and the catch below turns that into Failed.
                var controlCommands = compositeCommandService.GetControlCommands(compositeCommandId).ToList();
                // Each control command becomes a leaf entry whose ViewType is the single-command
                // view and whose ParentIdentity is the composite command id; for example, two
                // commands give a two-element array.
                ChildNodesData = controlCommands.ConvertAll(command => new TreeNodeData
                                                            {
                                                                Caption = command.ControlCommandName.PrefixWith(command.ControllCommandID),
                                                                ChildNodesCount = 0,
                                                                Id = command.ID,
                                                                ImageKey = CompositeCommandControlCommandsTreeNodeViewPresenter.COMPOSITE_COMMAND_CONTROL_COMMAND_IMAGE_KEY,
                                                                ViewType = typeof(ICompositeCommandControlCommandTreeNodeView),
                                                                ParentIdentity = compositeCommandId
                                                            }
                                                           ).ToArray();

                return GetDataFromDatasourceResult.Succeed;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Returns the array built once in the constructor.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Adding depends only on the operator having read-write access to the node.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        #region Properties

        /// <summary>
        /// Hides the base View with the concrete view type; the cast throws InvalidCastException if
        /// the base view is of another type.
        /// </summary>
        public new ICompositeCommandControlCommandsTreeNodeView View
        {
            get
            {
                return (ICompositeCommandControlCommandsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Refreshes through the current state before returning NodeData.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }
        /// <summary>
        /// Returns the same fixed code as the single control command presenter.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 2002; }
        }
        #endregion

    }
}
