/*
 * Presents the root tree node that groups access user assets. The node's own data carries the item
 * count from the proxy service, and its children are one node per asset. Adding opens a modal add
 * dialog, and the new row then becomes a selected child node. Data comes from
 * IAccessUserAssetProxyService through IServerProxy, and each fetch writes NodeData or
 * ChildNodesData; failures are stored in LastException and reported as Faile rather than thrown.
 * ShowModalAddingView sets LastAddedRowId and AddChildNodeAndSelectIt reads it, so they must run
 * in that order.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common.RootAccessUserAssetsTreeNode;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Entities;

using System;

using Dratara.Infrastructure.Utils.Extensions;
using System.Linq;
using System.Drawing;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;


namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessUserAssetsTreeNodeViewPresenter 
        : RootTreeNodeViewPresenter<IRootAccessUserAssetsTreeNodeView>, 
          IRootAccessUserAssetsTreeNodeViewPresenter, IRootAccessUserAssetsTreeNodeViewEvents
    {
        /// <summary>
        /// Image key for the root node itself. Its value equals ACCESS_USER_ASSET, so the root and
        /// its children look up the same single registered image.
        /// </summary>
        private const string ACCESS_USER_ASSET_FOLDER = "asset";

        private const string ACCESS_USER_ASSET = "asset";

        /// <summary>
        /// Image table handed to the tree by GetUsedNodeImages. It holds one entry, under the
        /// "asset" key that both image-key constants resolve to.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        public RootAccessUserAssetsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
          : base(services, viewRunParameters)
        {
            // Built once per presenter, so the image service is queried at construction and not on
            // each GetUsedNodeImages call.
            _usedNodeImages = new[]
            {
                new TreeNodeImage{ Image = GetSystemImageService().GetRasterSystemObjectImage(1028, null), Key = ACCESS_USER_ASSET }
            };

        }

        #region Methods

        /// <summary>
        /// Fills NodeData for the root without building children: a service list of 5 assets gives
        /// ChildNodesCount 5. Id stays null because the root has no entity of its own.
        /// </summary>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var dataObject = Services.GetService<IServerProxy>();
            var service = dataObject.GetService<IAccessUserAssetProxyService>();

            // Only the list call and what follows are guarded; exceptions from the two service
            // lookups above are not caught here.
            try
            {
                var list = service.GetAllListItems();

                NodeData =
                                new TreeNodeData
                                {
                                    Caption = SystemObjectNames.AccessUserAssetPlural,
                                    ChildNodesCount = list.Count,
                                    Id = null,
                                    ImageKey = ACCESS_USER_ASSET_FOLDER,
                                    ViewType = typeof(IRootAccessUserAssetsTreeNodeView),

                                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException= e;
                return GetDataFromDatasourceResult.Faile;
            }
        }

        /// <summary>
        /// Always true, so this root is treated as a node that accepts new children.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        /// <summary>
        /// Creates a fresh add presenter on each call. The result is read right after ShowDialog
        /// returns, so it reflects this dialog only if the callback has run by then; otherwise the
        /// value from an earlier call, or the default, is returned. On Success the new row id goes
        /// to LastAddedRowId for AddChildNodeAndSelectIt.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var manager = Services.GetService<IViewPresenterManager>();
            var presenter = manager.CreatePresenterInstance<IAccessUserAssetAddViewPresenter>();

            presenter.ShowDialog(AddDialogResultCallback);

            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The cast assumes the dialog passes an AddViewDialogResult; any other type throws
            // InvalidCastException here.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Loads the row from the last successful add and describes it as a leaf with
        /// ChildNodesCount 0. NodeData then describes that child, not this root. On an exception
        /// the base call is skipped, so nothing is added or selected.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var dataObject = Services.GetService<IServerProxy>();
            var service = dataObject.GetService<IAccessUserAssetProxyService>();

            try
            {
                var accessUserAsset = service.GetListItemById(LastAddedRowId);
                NodeData =
                    new TreeNodeData
                    {
                        Caption = accessUserAsset.Name.PrefixWith(accessUserAsset.ID),
                        ChildNodesCount = 0,
                        Id = accessUserAsset.ID,
                        ImageKey = ACCESS_USER_ASSET,
                        ViewType = typeof(IAccessUserAssetTreeNodeView)
                    };
                
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
            
        }

        /// <summary>
        /// Reuses a master-details presenter the manager already holds and creates one otherwise.
        /// It shows that presenter in the main window with the plural caption and no parameter
        /// type.
        /// </summary>
        public override void ShowDocumentView()
        {
            var manager = Services.GetService<IViewPresenterManager>();
            var presenter = manager.GetPresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>()
                ?? manager.CreatePresenterInstance<IAccessUserAssetMasterDetailsViewPresenter>();

            var viewParameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AccessUserAssetPlural,
                ParametersType = MasterDetailsViewParametersType.NotDefined
            };

            presenter.ShowView(ShowMode.MainWindow, viewParameters);
        }

        /// <summary>
        /// Each asset becomes one child with ChildNodesCount 1 and ParentType 1028, the same code
        /// as SystemObjectCode. An empty list gives an empty array.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var dataObject = Services.GetService<IServerProxy>();
            var service = dataObject.GetService<IAccessUserAssetProxyService>();

            try
            {
                var accessUserAssets = service.GetAllListItems().ToList();
                ChildNodesData = accessUserAssets.ConvertAll(
                        asset =>
                            new TreeNodeData
                            {
                                Caption = asset.Name.PrefixWith(asset.ID),
                                ChildNodesCount = 1,
                                Id = asset.ID,
                                ImageKey = ACCESS_USER_ASSET,
                                ViewType = typeof(IAccessUserAssetTreeNodeView),
                                ParentType = 1028
                            })
                            .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                LastException = e;
                return GetDataFromDatasourceResult.Faile;
            }
        }

        /// <summary>
        /// Returns the array built in the constructor itself, so callers share one instance.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Hides the base View with the typed view. The getter cast throws if the base holds a view
        /// of another type.
        /// </summary>
        public new IRootAccessUserAssetsTreeNodeView View
        {
            get { return (IRootAccessUserAssetsTreeNodeView)base.View; }
            set { base.View = (IRootTreeNodeView)value; }
        }

        /// <summary>
        /// Runs the current state's datasource refresh first, then returns NodeData as that refresh
        /// leaves it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// 1028 is also the code passed to the image service in the constructor.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return 1028; }
        }

        #region Localization

        /// <summary>
        /// Read from the server on every access, so ordering follows the current system parameter.
        /// It is true only for SortByField.CaptionInside.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                var service = Services.GetService<IServerProxy>();
                var parametersService = service.GetService<ISystemParametersService>();
                var sortByField = parametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.CaptionInside;
            }
        }

        #endregion Localization

        #endregion
    }

}
