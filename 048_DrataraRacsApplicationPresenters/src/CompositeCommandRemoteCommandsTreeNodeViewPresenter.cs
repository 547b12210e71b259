/*
 * Presents the group node that lists the remote commands of one composite command in a tree view;
 * the node's own id is the composite command id. GetNodeDataFromDatasource loads the parent
 * composite command and counts its remote commands. GetChildNodesDataFromDatasource turns each
 * remote command into a leaf entry that points back at this node, and the add dialog creates new
 * ones. The parent stored during node loading supplies the communication server id when the add
 * dialog opens, so the node must be loaded first. Dialog results travel through a callback that
 * writes a field, which is read right after ShowDialog.
 */
using Dratara.Application.Commands;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common;
using Dratara.Domain.Core;
using Dratara.Domain.EventLog;
using Dratara.Domain.Security;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Infrastructure.Data.Transaction;
using Dratara.Infrastructure.Utils;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    public class CompositeCommandRemoteCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<ICompositeCommandRemoteCommandsTreeNodeView>, ICompositeCommandRemoteCommandsTreeNodeViewPresenter, ICompositeCommandRemoteCommandsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Has the same value as the key used by the single remote command node presenter, so the
        /// group and its children show the same image.
        /// </summary>
        private const string COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY = "remote_command";
        private const short REMOTE_COMMAND_IMAGE_CODE = 1046;
        /// <summary>
        /// Command manager code of the add command returned by GetAddCommand; 2002 is reported as
        /// SystemObjectCode.
        /// </summary>
        private const short ADD_COMMAND_CODE = 2010;
        private const short SYSTEM_OBJECT_CODE = 2002;

        #endregion

        #region Private fields

        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Set from the view's node id each time the node data is loaded.
        /// </summary>
        private int _compositeCommandId;
        private CompositeCommand _parentCompositeCommand;

        #endregion

        #region Constructors

        public CompositeCommandRemoteCommandsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            //Empower view node image names
            this._usedNodeImages = new[]
            {
                new TreeNodeImage
                {
                    Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage(REMOTE_COMMAND_IMAGE_CODE),
                    Key = COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY
                }
            };
        }

        #endregion

        protected override ICommand GetAddCommand()
        {
            return Services.GetService<ICommandManager>().GetCommand(ADD_COMMAND_CODE);
        }
        #region Overriden methods from base class

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                // The node id is the composite command id; it is stored and used to fetch both the
                // parent command and its remote commands.
                _compositeCommandId = (int)View.GetNodeId();
                _parentCompositeCommand = service.GetById(_compositeCommandId);

                var childs = service.GetRemoteCommands(_compositeCommandId);

                // The caption is the localized plural name rather than one command. A null list
                // counts as zero children, while three remote commands give ChildNodesCount 3.
                this.NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.RemoteCommandPlural,
                    ChildNodesCount = childs == null ? 0 : childs.Count,
                    Id = _compositeCommandId,
                    ImageKey = COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY,
                    ViewType = typeof(ICompositeCommandRemoteCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }

        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var parentId = (int)View.GetNodeId();
            var addViewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<ICompositeCommandRemoteCommandAddViewPresenter>();

            // The new command goes under the node's composite command id and uses the
            // communication server id of _parentCompositeCommand, which holds null until
            // GetNodeDataFromDatasource has run.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new CompositeCommandsRemoteCommandAddViewParameters { Id = parentId, CommunicationServerId = _parentCompositeCommand.CommunicationServerID });

            // On Success the added row id is taken from the add presenter, so
            // AddChildNodeAndSelectIt can fetch the new command.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var service = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                var addedObject = service.GetRemoteCommandById(LastAddedRowId);
                // The new entry is a leaf of the single remote command view type. Any failure is
                // kept in LastException and the base call is skipped.
                this.NodeData = new TreeNodeData
                {
                    Caption = addedObject.ToString(),
                    ChildNodesCount = 0,
                    Id = addedObject.ID,
                    ImageKey = COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY,
                    ViewType = typeof(ICompositeCommandRemoteCommandTreeNodeView)
                };

                base.AddChildNodeAndSelectIt();

            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        public override void ShowDocumentView()
        {
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var service = Services.GetService<IServerProxy>().GetService<ICompositeCommandProxyService>();

            try
            {
                var parentId = (int)View.GetNodeId();
                // ToList throws on a null result, which the catch turns into Error; node loading
                // instead counts a null result as zero children.
                var items = service.GetRemoteCommands(parentId).ToList();

                // Each remote command becomes a leaf entry whose ParentIdentity is this composite
                // command id; for example, commands 7 and 9 under composite command 3 give two
                // entries, both with ParentIdentity 3.
                this.ChildNodesData = items.ConvertAll(command => new TreeNodeData
                {
                    Caption = command.ToString(),
                    ChildNodesCount = 0,
                    Id = command.ID,
                    ImageKey = COMPOSITE_COMMAND_REMOTE_COMMAND_IMAGE_KEY,
                    ViewType = typeof(ICompositeCommandRemoteCommandTreeNodeView),
                    ParentIdentity = parentId
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public override bool IsSelectedAddAbleNode()
        {
            // Adding depends only on the current operator having read-write access to the node.
            return HasCurrentOperatorNodeReadWriteAccessLevel;
        }

        #endregion

        #region Implementation of ICompositeCommandRemoteCommandsTreeNodeViewPresenter

        /// <summary>
        /// Typed view: the getter casts base.View to the group view interface and the setter writes
        /// base.View.
        /// </summary>
        public new ICompositeCommandRemoteCommandsTreeNodeView View
        {
            get { return (ICompositeCommandRemoteCommandsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before handing back NodeData.
            base.CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        #endregion

        public override short SystemObjectCode => SYSTEM_OBJECT_CODE;
    }
}
