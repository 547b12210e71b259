/*
 * Backs the tree node that groups one access controller's function keys; the view's node id is
 * used as the controller id. Loading the folder node fetches the controller, caching its name for
 * the document caption. It also fetches the controller's function keys, whose count becomes the
 * folder's child count. Child nodes list every key of the controller, and keys with no device
 * object are flagged to use a back colour. A key is added in two steps: ShowModalAddingView
 * records the dialog result and the new row id, then AddChildNodeAndSelectIt loads that key and
 * builds its node.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.ObservableManagerService.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.TreeView.Core;
using Dratara.Racs.Application.Services.Colors;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.Utils;
using Dratara.Infrastructure.Utils.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using IViewLoader = Dratara.Application.Presenters.Core.IViewLoader;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    public class RootAccessControllerFunctionKeysTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessControllerFunctionKeysTreeNodeView>,
        IRootAccessControllerFunctionKeysTreeNodeViewPresenter, IRootAccessControllerFunctionKeysTreeNodeViewEvents
    {
        /// <summary>
        /// Both keys hold the same string, so the folder node's use of FUNCTION_KEY_IMAGE_KEY gives
        /// the same image as the folder key would.
        /// </summary>
        private const string FUNCTION_KEY_FOLDER_IMAGE_KEY = "function_key";
        private const string FUNCTION_KEY_IMAGE_KEY = "function_key";
        /// <summary>
        /// Set only in GetNodeDataFromDatasource; before that it is null, and ShowDocumentView's
        /// string.Format renders it as empty.
        /// </summary>
        private string _accessControllerName;
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written by the dialog callback and read right after ShowDialog returns; it keeps its
        /// last value between dialogs.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        public RootAccessControllerFunctionKeysTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // 1076 matches SystemObjectCode; both entries hold the same image.
            _usedNodeImages = new[]
                {
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().
                                GetRasterSystemObjectImage(1076, null),
                            Key = FUNCTION_KEY_FOLDER_IMAGE_KEY
                        },
                    new TreeNodeImage
                        {
                            Image = GetSystemImageService().
                                GetRasterSystemObjectImage(1076, null),
                            Key = FUNCTION_KEY_IMAGE_KEY
                        }
                };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                int controllerId = (int)View.GetNodeId();
                AccessController controller = accessControllerService.GetById(controllerId);
                // Cached for the caption built in ShowDocumentView.
                _accessControllerName = controller.Name;


                // The whole key list is fetched only to count it; a null list counts as 0 rather
                // than failing.
                IList<FunctionKey> loadFunctionKeys = accessControllerService.GetFunctionKeysByControllerId(controllerId);

                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.FunctionKeyPlural,
                    ChildNodesCount = loadFunctionKeys == null ? 0 : loadFunctionKeys.Count,
                    Id = controllerId,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IRootAccessControllerFunctionKeysTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Any failure, including a null controller, is kept in LastException and reported
                // as UnknownError.
                LastException = ex;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            int controllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();

            IFunctionKeyAddViewPresenter _addViewPresenter = viewPresenterManager.CreatePresenterInstance<IFunctionKeyAddViewPresenter>(null);
            // The dialog gets the controller id as its add parameters; reading the result on the
            // next line relies on the callback having run before ShowDialog returns.
            _addViewPresenter.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = controllerId });

            // Only an Ok result sets LastAddedRowId; otherwise it keeps its earlier value.
            if (_modalAddingViewResult == AddViewDialogResult.Ok)
            {
                LastAddedRowId = _addViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                // Loads the key recorded by ShowModalAddingView, so that method must have finished
                // with Ok first.
                FunctionKey functionKeyCreated = accessControllerService.GetFunctionKeyById(LastAddedRowId);

                // Built with the same fields as the child nodes in
                // GetChildNodesDataFromDatasource. UseBackColor is true only when DeviceObjectID
                // is null, and the colour is the same for every key. A null AccessControllerID
                // gives parent identity 0.
                NodeData = new TreeNodeData
                {
                    Caption = functionKeyCreated.Name.PrefixWith(functionKeyCreated.ID),
                    ChildNodesCount = 0,
                    Id = functionKeyCreated.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IFunctionKeyTreeNodeView),
                    ParentIdentity = functionKeyCreated.AccessControllerID.GetValueOrDefault(),
                    Entity = functionKeyCreated,
                    UseBackColor = !functionKeyCreated.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.NodeTypeTextForeground)
                };

                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // The exception is only stored; the caller gets no other sign of failure.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            int controllerId = (int)View.GetNodeId();
            IViewPresenterManager viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The lookup key is built from the controller id, e.g. controller 12 gives
            // "12_FunctionKeys"; a new presenter is created under that key only when the lookup
            // returns null.
            IFunctionKeyMasterDetailsViewPresenter view =
                viewPresenterManager.GetPresenterInstance<IFunctionKeyMasterDetailsViewPresenter>(string.Format("{0}_FunctionKeys", controllerId)) ?? viewPresenterManager.CreatePresenterInstance<IFunctionKeyMasterDetailsViewPresenter>(string.Format("{0}_FunctionKeys", controllerId));
            view.ShowView(
                ShowMode.Document,
                new MasterDetailsViewParameters
                    {
                        ParametersType = MasterDetailsViewParametersType.MasterRowId,
                        Id = controllerId,
                        Caption =
                            string.Format("{0}_{1}", _accessControllerName, SystemObjectNames.FunctionKeyPlural)
                    });
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            IAccessControllerProxyService accessControllerService = serverProxy.GetService<IAccessControllerProxyService>();
            try
            {
                int controllerId = (int)View.GetNodeId();

                // Here a null list makes ToList throw, which ends as UnknownError, unlike the null
                // check in GetNodeDataFromDatasource.
                List<FunctionKey> loadFunctionKeys = accessControllerService.GetFunctionKeysByControllerId(controllerId).ToList();
                
                // Every key of the controller becomes a child with no parent filtering, and each
                // node carries its entity in Entity.
                ChildNodesData = loadFunctionKeys.ConvertAll(functionKey => new TreeNodeData
                {
                    Caption = functionKey.Name.PrefixWith(functionKey.ID),
                    ChildNodesCount = 0,
                    Id = functionKey.ID,
                    ImageKey = FUNCTION_KEY_IMAGE_KEY,
                    ViewType = typeof(IFunctionKeyTreeNodeView),
                    ParentIdentity = functionKey.AccessControllerID.GetValueOrDefault(),
                    Entity = functionKey,
                    UseBackColor = !functionKey.DeviceObjectID.HasValue,
                    BackColor = RacsSystemColors.GetFor(MiscColors.NodeTypeTextForeground)
                }).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                LastException = ex;
                return GetDataFromDatasourceResult.UnknownError;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Hides the base View with a typed cast; a view of another type makes the getter throw
        /// InvalidCastException.
        /// </summary>
        public new IRootAccessControllerFunctionKeysTreeNodeView View
        {
            get { return (IRootAccessControllerFunctionKeysTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Asks the current state to refresh from the data source before NodeData is returned.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }
        public override short SystemObjectCode
        {
            get { return 1076; }
        }

        protected override bool SortChildsByCaption 
        {
            get
            {
                // The system parameter is read on every access; only SortByField.Name gives true.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                ISystemParametersService systemParametersService = serverProxy.GetService<ISystemParametersService>();
                Racs.Domain.MainModule.Entities.SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
                return sortByField == SortByField.Name;
            }
        }
    }
}
