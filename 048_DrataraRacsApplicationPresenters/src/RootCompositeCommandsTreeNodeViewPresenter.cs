/*
 * Presents the composite commands folder that sits under a communication server node in a
 * navigation tree, and opens one document view per parent server. The parent node id from the view
 * scopes every server query, the add dialog and the document view key. Child nodes are loaded only
 * when the operator's cached Select permission for composite commands is enabled, otherwise the
 * folder shows zero children. GetNodeDataFromDatasource also caches the parent server's name,
 * which ShowDocumentView later uses in its caption. Adding follows the same two-step sequence as
 * the other root presenters: ShowModalAddingView records LastAddedRowId, then
 * AddChildNodeAndSelectIt loads that row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.TreeView.Common;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common;
using Dratara.Domain.Security;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Domain.Core;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Also implements the view events interface, so it can pass itself to its idle state.
    /// </summary>
    public class RootCompositeCommandsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootCompositeCommandsTreeNodeView>, IRootCompositeCommandsTreeNodeViewPresenter, IRootCompositeCommandTreeNodeViewEvents
    {
        /// <summary>
        /// Both constants hold the same key, so the folder and its child nodes resolve to the one
        /// registered image.
        /// </summary>
        private const string COMPOSITE_COMMAND_FOLDER = "composite_command";
        private const string COMPOSITE_COMMAND = "composite_command";
        /// <summary>
        /// Holds a single entry, registered under the folder key.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        public RootCompositeCommandsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // CreateStates runs before the image array is built.
            CreateStates();
            _usedNodeImages = new TreeNodeImage[] { new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjectCodes.CompositeCommand), Key = COMPOSITE_COMMAND_FOLDER} };
        }

        private void CreateStates()
        {
        }

        #region State Patterns

        protected override IRootTreeNodeViewState CreateRootTreeNodeViewIdleState()
        {
            // The same instance is passed three times, once for each role the idle state's
            // constructor takes.
            return new RootCompositeCommandsTreeNodeViewIdleState(this, this, this);
        }


        #endregion

        /// <summary>
        /// Requires the view to already know its parent node, since the parent id is cast to int
        /// for both server lookups.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<ICompositeCommandProxyService>();
            var communicationServerProxyService = serverProxy.GetService<ICommunicationServerProxyService>();

            try
            {
                var count = 0;
                // Without an Enabled Select permission the count stays 0, and the server is not
                // asked for the commands.
                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.CompositeCommand, Permissions.Select) == CommandState.Enabled)
                {
                    count = proxyService.GetByCommunicationServerId((int)View.GetParentNodeId()).Count();
                }
                // The server name is fetched even when the count is skipped, and it is cached for
                // the caption built in ShowDocumentView.
                _parentCommunicationServerName = communicationServerProxyService.GetById((int)View.GetParentNodeId()).Name;

                var caption = SystemObjectNames.CompositeCommandPlural;
                // ParentIdentity records the owning communication server on the folder node
                // itself.
                NodeData = new TreeNodeData
                {
                    Caption = caption,
                    ChildNodesCount = count,
                    Id = null,
                    ParentIdentity = (int)View.GetParentNodeId(),
                    ImageKey = COMPOSITE_COMMAND_FOLDER,
                    ViewType = typeof(IRootCompositeCommandsTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // A failure in either lookup leaves NodeData and the cached server name as they
                // were before.
                LastException = exception;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Same rule as the other root presenters: only an operator with Unrestricted scope may
        /// add.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            if(CurrentOperator.Scope == SecurityScope.Unrestricted)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Set only by GetNodeDataFromDatasource; it stays null until that method has succeeded.
        /// </summary>
        private string _parentCommunicationServerName;
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var addViewPresenter = (ICompositeCommandAddViewPresenter)viewPresenterManager.CreatePresenterInstance<ICompositeCommandAddViewPresenter>();
            // The parent server id is passed in AddViewParameters, so the new command belongs to
            // this folder's server.
            addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = (int)View.GetParentNodeId() }, null);
            // The result is read after ShowDialog returns and depends on the callback having
            // already set it.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = addViewPresenter.AddedRowId;
            }
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Written only by AddDialogResultCallback and read right after the dialog closes.
        /// </summary>
        private AddViewDialogResult  _modalAddingViewResult;
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult) result;
        }

        /// <summary>
        /// Loads the row named by LastAddedRowId, so it must follow an OK result from
        /// ShowModalAddingView.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<ICompositeCommandProxyService>();

            try
            {
                var compositeCommand = proxyService.GetById(LastAddedRowId);
                // ChildNodesCount is a fixed 2 and is not queried from the server.
                NodeData = new TreeNodeData
                {
                    Caption = compositeCommand.Name.PrefixWith(compositeCommand.ID),
                    ChildNodesCount = 2,
                    Id = compositeCommand.ID,
                    ImageKey = COMPOSITE_COMMAND,
                    ViewType = typeof(ICompositeCommandTreeNodeView)
                };
                // Reached only if GetById succeeded.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception exception)
            {
                LastException = exception;
                return;
            }
        }

        /// <summary>
        /// Keeps one document view per parent server by keying the presenter instance on the parent
        /// id; for example, parent id 7 gives the key SK_7.
        /// </summary>
        public override void ShowDocumentView()
        {
            var parentNodeKey = $"SK_{View.GetParentNodeId()}";
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // NOTE:
            // There is exactly one document view instance for every parent nodes.
            // A document view instance presents the records of the items corresponding
            // to the clicked tree node.
            var compositeCommandMasterDetailsViewPresenter = viewPresenterManager.GetPresenterInstance<ICompositeCommandMasterDetailsViewPresenter>(parentNodeKey);
            // A new presenter is created under that key only when none is registered yet.
            if (compositeCommandMasterDetailsViewPresenter == null)
            {
                compositeCommandMasterDetailsViewPresenter = viewPresenterManager.CreatePresenterInstance<ICompositeCommandMasterDetailsViewPresenter>(parentNodeKey);
            }
            // For example, a server named Srv1 gives Srv1_ followed by the plural name; if the
            // name was never loaded, string.Format writes an empty string before the underscore.
            var caption = string.Format("{0}_{1}", _parentCommunicationServerName, SystemObjectNames.CompositeCommandPlural);
            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = caption,
                Id = (int)View.GetParentNodeId(),
                ParametersType = MasterDetailsViewParametersType.CompositeCommand
            };
            compositeCommandMasterDetailsViewPresenter.ShowView(ShowMode.ShowNonmodal, viewParameters, null);
        }

        #region RootTreeNodeViewPresenter members

        /// <summary>
        /// Passes the loaded ChildNodesData straight to the view; it must come after
        /// GetChildNodesDataFromDatasource.
        /// </summary>
        public override void AddChildNodesToView()
        {
            View.AddChildNodes(ChildNodesData);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var proxyService = serverProxy.GetService<ICompositeCommandProxyService>();
            
            try
            {
                // Starts empty, so without an Enabled Select permission the folder gets an empty
                // array instead of an error.
                var compositeCommands = new List<CompositeCommand>();
                if (CommandPermissionCache.Instance.HasPermission(SystemObjectCodes.CompositeCommand, Permissions.Select) == CommandState.Enabled)
                {
                    // When captions are the sort field, ordering uses the plain Name, not the
                    // id-prefixed caption shown in the node.
                    compositeCommands = (SortChildsByCaption)
                        ? proxyService.GetByCommunicationServerId((int)View.GetParentNodeId()).OrderBy(compositeCommand => compositeCommand.Name).ToList()
                        : proxyService.GetByCommunicationServerId((int)View.GetParentNodeId()).ToList();
                }
                var childNodesData = compositeCommands.ConvertAll(node =>
                                                                      new TreeNodeData
                                                                          {
                                                                              Caption = node.Name.PrefixWith(node.ID),
                                                                              ChildNodesCount = 2,
                                                                              Id = node.ID,
                                                                              ImageKey = COMPOSITE_COMMAND,
                                                                              ViewType =
                                                                                  typeof(ICompositeCommandTreeNodeView)
                                                                          }).ToArray();

                // ChildNodesData receives a further copy of the converted array.
                ChildNodesData = childNodesData.ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // On failure ChildNodesData keeps its previous contents.
                LastException = exception;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region IRootCompositeCommandsTreeNodeViewPresenter Members
        public new IRootCompositeCommandsTreeNodeView View
        {
            get { return (IRootCompositeCommandsTreeNodeView) base.View; }
            set { base.View = value;}
        }

        /// <summary>
        /// Refreshes through the current state before returning, so the view is updated as a side
        /// effect.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result is ignored, so after a failure the previous NodeData is returned and the
            // error is left in LastException.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        #endregion

        #region ISystemObject Members

        /// <summary>
        /// The same code is used for the folder image and for the cached Select permission check.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return SystemObjectCodes.CompositeCommand; }
        }
        #endregion

        /// <summary>
        /// Queries the server's system parameters on every read; the value decides the ordering
        /// used in GetChildNodesDataFromDatasource.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                return Services
                    .GetService<IServerProxy>()
                    .GetService<ISystemParametersService>()
                    .GetNavigationTreeSortByField() ==
                SortByField.Caption;
            }
        }
    }
}
