/*
 * Builds the root node of the object-map branch of a navigation tree and answers the tree's
 * requests for it. The node's own data holds a localized caption and a child count from the
 * object-map proxy service. Child data is one entry per map returned by the same service. Adding a
 * map goes through a modal add dialog: ShowModalAddingView stores the new row id in
 * LastAddedRowId, and AddChildNodeAndSelectIt then reads that id to build and insert the new
 * child. Service failures are caught and stored in LastException instead of being thrown.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.ObservableManagerService;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Application.Presenters.Core;
using Dratara.Domain.Communication.Enumerations;
using Dratara.Application.Services.Data;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Application.Services.Data;
using Dratara.Infrastructure.GraphicsMap.Persistance;
using Dratara.Racs.Domain.MainModule.Entities.SystemObjectMap;
using Dratara.Domain.Security.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Domain.Core;
using Dratara.Infrastructure.Cctv.Persistance;
using Dratara.Application.Services.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;

namespace Dratara.Racs.Application.Presenters.TreeView
{
	public class RootObjectMapTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootObjectMapTreeNodeView>, IRootObjectMapTreeNodeViewPresenter, IRootObjectMapTreeNodeViewEvents
	{
		private const string OBJECT_MAP_FOLDER_IMAGE_KEY = "map";

		private const string OBJECT_MAP_IMAGE_KEY = "map";

		/// <summary>
		/// Built once in the constructor and returned as-is by every GetUsedNodeImages call.
		/// </summary>
		private readonly Dratara.Application.Views.TreeView.Core.TreeNodeImage[] _usedNodeImages;

    
        /// <summary>
        /// Written by AddDialogResultCallback and read right after ShowDialog returns. It is never
        /// reset, so it keeps the last value the callback stored.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
    
        public RootObjectMapTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewParameters): base(services, viewParameters)
        {
			// Both entries load the same raster image for code 1067 (also returned by
			// SystemObjectCode) under the same key string, so folder and item nodes look alike.
			_usedNodeImages = new Dratara.Application.Views.TreeView.Core.TreeNodeImage[]
            {
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = (Image)this.GetSystemImageService().GetRasterSystemObjectImage((short)1067),
                    Key = OBJECT_MAP_FOLDER_IMAGE_KEY
                },
                new Dratara.Application.Views.TreeView.Core.TreeNodeImage
                {
                    Image = (Image)this.GetSystemImageService().GetRasterSystemObjectImage((short)1067),
                    Key = OBJECT_MAP_IMAGE_KEY
                }
            };
		}

		/// <summary>
		/// Fills NodeData for the root itself: Id is null, and ChildNodesCount comes from a
		/// server-side Count() rather than from loading the maps.
		/// </summary>
		public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {   
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();
            
            try
            {
                // Count() runs while the initializer is built, so an exception there leaves
                // NodeData unchanged and falls into the catch.
                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
					Caption = ObjectMapTreeViewLocalization.TreeNodeObjectMapsText,
					ChildNodesCount = objectMapService.Count(),
					Id = null,
                    ImageKey = OBJECT_MAP_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootObjectMapTreeNodeView)
                };


                return GetDataFromDatasourceResult.Success; 
            }
            catch(Exception ex)
            {
                // The exception is kept for the caller and the method returns Error instead of
                // rethrowing.
                LastException = ex;
                return GetDataFromDatasourceResult.Error; 
            }
		}


        /// <summary>
        /// Adding is allowed only when the current operator's Scope equals 0. Any other value, such
        /// as 1 or 5, returns false.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            if(CurrentOperator.Scope == 0)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Opens the object-map add dialog and reports its outcome. LastAddedRowId is set only when
        /// the outcome is IDCreated, which AddChildNodeAndSelectIt depends on.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IObjectMapAddViewPresenter>(null); 
            // The result is read just after this call, so this relies on ShowDialog calling the
            // callback before it returns.
            presenter.ShowDialog(AddDialogResultCallback);
            
            if(_modalAddingViewResult == AddViewDialogResult.IDCreated)
            {
                LastAddedRowId = presenter.AddedRowId;
            }
            
            return _modalAddingViewResult;
        }

        /// <summary>
        /// A cast to AddViewDialogResult throws if the dialog passes any other type.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result; 
        }


        /// <summary>
        /// Replaces NodeData with the new child's data before calling the base method, so NodeData
        /// no longer describes the root after this call.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();

            try
            {
                // Uses the id that ShowModalAddingView stored. If that id was never set, the
                // lookup receives whatever LastAddedRowId already holds.
                var objectMap = objectMapService.GetById(LastAddedRowId);

                NodeData = new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
					Caption = objectMap.Name.PrefixWith(objectMap.ID),
					ChildNodesCount = 0,
					Id = objectMap.ID,
                    ImageKey = OBJECT_MAP_IMAGE_KEY,
                    ViewType = typeof(IObjectMapTreeNodeView)
                };

                // Reached only if the lookup and data build succeed. On an exception no node is
                // added.
                base.AddChildNodeAndSelectIt(); 
            }
            catch(Exception ex)
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Reuses an existing object-map master-details presenter if the manager has one and
        /// creates one only otherwise, then opens it read-only.
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            var presenter = viewPresenterManager.GetPresenterInstance<IObjectMapMasterDetailsViewPresenter>(null) ?? viewPresenterManager.CreatePresenterInstance<IObjectMapMasterDetailsViewPresenter>(null);
            var parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.ObjectMapPlural,
                ParametersType = MasterDetailsViewParametersType.ReadOnly

            };

            presenter.ShowView(ShowMode.Default, parameters);
        }

        /// <summary>
        /// Loads every map from the service and turns each one into a leaf node with a zero child
        /// count. An empty list gives an empty array and still returns Success.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var objectMapService = serverProxy.GetService<IObjectMapProxyService>();

            try
            {
                var maps = new List<ObjectMap>(objectMapService.GetAllListItems());

				// Each caption is built by PrefixWith from the map's name and its ID, the same way
				// AddChildNodeAndSelectIt builds it.
				ChildNodesData = maps.ConvertAll(c => new Dratara.Application.Views.TreeView.Core.TreeNodeData
                {
					Caption = c.Name.PrefixWith(c.ID),
					ChildNodesCount = 0,
					Id = c.ID,
                    ImageKey = OBJECT_MAP_IMAGE_KEY,
                    ViewType = typeof(IObjectMapTreeNodeView)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch(Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
		}

		public override Dratara.Application.Views.TreeView.Core.TreeNodeImage[] GetUsedNodeImages()
		{
			return _usedNodeImages;
		}

        /// <summary>
        /// Hides the base View with the concrete view type. The getter casts and throws if the base
        /// holds a view of another type.
        /// </summary>
        public new IRootObjectMapTreeNodeView View
		{
			get { return (IRootObjectMapTreeNodeView)base.View; }
			set { base.View = value; }
		}

		/// <summary>
		/// Refreshes through the current state first, so the returned NodeData reflects whatever
		/// that refresh loaded.
		/// </summary>
		public Dratara.Application.Views.TreeView.Core.TreeNodeData GetNodeData()
		{
			((IBaseTreeNodeViewState)CurrentState).UpdateViewFromDatasource();
			return this.NodeData;
		}

        /// <summary>
        /// Fixed at 1067, the same code used to load the node images.
        /// </summary>
        public override short SystemObjectCode 
        { 
            get{ return 1067; } 
        }

        /// <summary>
        /// Asks the server for the sort setting on every read, with no caching. Only CaptionField
        /// yields true.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var serverProxy = Services.GetService<IServerProxy>();
                var systemParametersService = serverProxy.GetService<ISystemParametersService>();
                var sortByRule = systemParametersService.GetNavigationTreeSortByField();
                return sortByRule == SortByField.CaptionField ? true : false;
            }
        }

    }
}
