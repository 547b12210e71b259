/*
 * Supplies the data behind one root folder node in a navigation tree that lists port master
 * groups, all read through a proxy service obtained from the server proxy. The root node's own ID
 * serves both as the count filter and as the controller ID used to load child group nodes. Adding
 * works in two calls: ShowModalAddingView runs a modal add dialog and records the new row ID in
 * LastAddedRowId, and AddChildNodeAndSelectIt then loads that row and builds its child node data.
 * Data-source failures are stored in LastException instead of being thrown.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;

    using Dratara.Infrastructure.Utils.Extensions;

    using Entities = Dratara.Racs.Domain.MainModule.Entities;
    using Services = Dratara.Racs.Application.Services.Data;
    using StandardView = Dratara.Racs.Application.Presenters.StandardView;
    using TreeView = Dratara.Racs.Application.Views.TreeView;

    public class RootPortMasterGroupsTreeNodeViewPresenter : RootTreeNodeViewPresenter<TreeView.IRootPortMasterGroupsTreeNodeView>,
        IRootPortMasterGroupsTreeNodeViewPresenter, Dratara.Racs.Application.Views.TreeView.IRootPortMasterGroupsTreeNodeViewEvents
    {
        #region Fields

        /// <summary>
        /// One key is used for the folder node and for every child group node, so all of them
        /// resolve to the single image registered in the constructor.
        /// </summary>
        private const string PORT_MASTER_GROUP_FOLDER_IMAGE_KEY = "port_master_group";

        // Parsonal members
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView, so it carries the
        /// dialog outcome from the callback back to the caller.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion

        #region Constructors and Destructors
        public RootPortMasterGroupsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter instance and handed out unchanged by GetUsedNodeImages, so
            // the system image service is queried only at construction.
            this._usedNodeImages = new TreeNodeImage[]
                                       {
                                           new TreeNodeImage
                                               {
                                                   Image =
                                                       (Image)this.GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectCodes.PortMasterGroup),
                                                   Key = PORT_MASTER_GROUP_FOLDER_IMAGE_KEY
                                               }
                                       };
        }
        #endregion

        #region Methodes

        /// <summary>
        /// Describes the folder node itself: its child count comes from the service's Count for
        /// this node's ID, and its caption is the localized plural name rather than any single
        /// entity's name.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<Services.IPortMasterGroupProxyService>();

            try
            {
                // The node ID is cast to int because that ID is passed to the service and to the
                // add and document views as an int.
                var nID = (int)this.View.GetNodeId();

                var portMasterGroupsCount = service.Count(nID);
                // NodeData is assigned only after Count returns, so if Count throws, the previous
                // NodeData is kept and the method reports Failed.
                this.NodeData = 
                    new TreeNodeData
                        {
                            Caption = Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames.PortMasterGroupPlural,
                            ChildNodesCount = portMasterGroupsCount,
                            Id = nID,
                            ImageKey = PORT_MASTER_GROUP_FOLDER_IMAGE_KEY,
                            ViewType = typeof(TreeView.IRootPortMasterGroupsTreeNodeView)
                        };
                return GetDataFromDatasourceResult.Succeded;
            }
            catch(Exception ex)
            {
                // The exception is kept for the caller to inspect; nothing is rethrown, so callers
                // must check the returned result.
                this.LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        //------------------------------------------------------------------------
        public override bool IsSelectedAddAbleNode()
        {
            // The root folder always allows adding, whatever node ID it holds.
            return true;
        }

        //------------------------------------------------------------------------
        public override AddViewDialogResult ShowModalAddingView()
        {
            int nSelectedNodeID = (int)this.View.GetNodeId();

	        var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
            StandardView.IPortMasterGroupAddViewPresenter addPortMasterGroupPresenter = viewPresenterManager.CreatePresenterInstance<StandardView.IPortMasterGroupAddViewPresenter>();

            // The selected node's ID is passed as the add view's Id, so the new group is created
            // under this node.
            addPortMasterGroupPresenter.ShowDialog(this.AddDialogResultCallback, new AddViewParameters { Id = nSelectedNodeID });

            // This check relies on the callback having stored the dialog result by the time
            // ShowDialog returns; otherwise the field still holds the value from an earlier call
            // or its default.
            if (this._modalAddingViewResult == AddViewDialogResult.OK)
            {
                // LastAddedRowId is updated only on OK, so a cancelled dialog leaves the previous
                // ID in place.
                this.LastAddedRowId = addPortMasterGroupPresenter.AddedRowId;
            }

            return this._modalAddingViewResult;
        }

        //------------------------------------------------------------------------
        private void AddDialogResultCallback(object result)
        {
            this._modalAddingViewResult = (AddViewDialogResult)result;
        }

        //------------------------------------------------------------------------
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = this.Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<Services.IPortMasterGroupProxyService>();

            try
            {
                // Must run after ShowModalAddingView has set LastAddedRowId, because that row is
                // the one fetched and shown.
                var addedPortMasterGroup = service.GetListItemById(this.LastAddedRowId);

                // NodeData is overwritten with the new child's data just before the base call, so
                // after this method it no longer describes the root folder until
                // GetNodeDataFromDatasource runs again.
                this.NodeData = 
                    new TreeNodeData
                        {
                            Caption = addedPortMasterGroup.Name.PrefixWith(addedPortMasterGroup.ID),
                            ChildNodesCount = 0,
                            Id = addedPortMasterGroup.ID,
                            ImageKey = PORT_MASTER_GROUP_FOLDER_IMAGE_KEY,
                            ViewType = typeof(TreeView.IPortMasterGroupTreeNodeView)
                        };

                // The base call is skipped if loading the row fails, so no child node is added and
                // the error is left in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch(Exception ex)
            {
                this.LastException = ex;
            }
        }

        //------------------------------------------------------------------------
        public override void ShowDocumentView()
        {
	        var viewPresenterManager = this.Services.GetService<IViewPresenterManager>();
	        // The key is the node ID plus a fixed suffix; for example, node 7 gives
	        // "7_PortMasterGroups", so opening the same folder again reuses the existing presenter
	        // instead of creating a second one.
	        var presenter = viewPresenterManager.GetPresenterInstance<StandardView.IPortMasterGroupMasterDetailsViewPresenter>("{0}_PortMasterGroups".FormatWith((int)this.View.GetNodeId()));

            if (presenter == null)
            {
		        // A new presenter is created under the same key only when none exists yet.
		        presenter = viewPresenterManager.CreatePresenterInstance<StandardView.IPortMasterGroupMasterDetailsViewPresenter>("{0}_PortMasterGroups".FormatWith((int)this.View.GetNodeId()));
            }

	        // The Filtered parameter type together with this node's ID restricts the opened list
	        // to this folder's groups.
	        var parameters =
                new MasterDetailsViewParameters
                    {
                        Caption = Dratara.Racs.Domain.MainModule.Localization.SystemObjectNames.PortMasterGroupPlural,
                        Id = (int)this.View.GetNodeId(),
                        ParametersType = MasterDetailsViewParametersType.Filtered
                    };

	        presenter.ShowView(ShowMode.Default, parameters);
        }

        //------------------------------------------------------------------------
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            int nParentNodeID = (int)this.View.GetNodeId();
            var serverProxy = this.Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<Services.IPortMasterGroupProxyService>();

            try
            {
                // The root node's ID is passed as the controller ID, so children are the groups
                // belonging to that controller; an empty result gives an empty ChildNodesData
                // array.
                List<Entities.PortMasterGroup> childNodesData = service.GetByControllerId(nParentNodeID).ToList();
                this.ChildNodesData = childNodesData.ConvertAll(
                    portMasterGroup => new TreeNodeData
		                                {
					                        Caption = portMasterGroup.Name.PrefixWith(portMasterGroup.ID),
					                        ChildNodesCount = 0,
					                        Id = portMasterGroup.ID,
					                        ImageKey = PORT_MASTER_GROUP_FOLDER_IMAGE_KEY,
					                        ViewType = typeof(TreeView.IPortMasterGroupTreeNodeView)
		                                }).ToArray();

                return GetDataFromDatasourceResult.Succeded;
            }
            catch (Exception ex)
            {
                // ChildNodesData keeps its previous contents when the service call fails.
                this.LastException = ex;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        //------------------------------------------------------------------------
	    public override TreeNodeImage[] GetUsedNodeImages()
	    {
	        return this._usedNodeImages;
	    }

	    
	    #endregion

	    #region Properties

        /// <summary>
        /// Hides the base View with the concrete view type so that members such as GetNodeId are
        /// available without a cast at each call site.
        /// </summary>
        public new TreeView.IRootPortMasterGroupsTreeNodeView View
        {
            get
            {
                return (TreeView.IRootPortMasterGroupsTreeNodeView)base.View;
            }

            set
            {
                base.View = value;
            }
        }
       
        public TreeNodeData GetNodeData()
        {
            // Goes through CurrentState, so the view is refreshed along with the data; the
            // returned NodeData is whatever that refresh left in place.
            this.CurrentState.UpdateViewFromDatasource();
            return this.NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result code is ignored: on failure this returns the previous NodeData, which may
            // be stale or null.
            this.GetNodeDataFromDatasource();
            return this.NodeData;
        }

        public override short SystemObjectCode
        {
            get { return (short)SystemObjectCodes.PortMasterGroup; }
        }

        protected override bool SortChildsByCaption
        {
            get
            {
                // The server is asked on every read, so a change to the sort setting takes effect
                // the next time children are sorted.
                Services.ISystemParametersService systemParametersService = Services.GetService<IServerProxy>().GetService<Services.ISystemParametersService>();

                Racs.Domain.MainModule.Entities.SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                // Any sort field other than Caption makes this false.
                return sortByField == Racs.Domain.MainModule.Entities.SortByField.Caption;
            }
        }
        #endregion
    }
}
