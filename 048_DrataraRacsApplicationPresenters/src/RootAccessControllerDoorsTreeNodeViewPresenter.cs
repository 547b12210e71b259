/*
 * Builds the navigation-tree root node that groups the access doors of one access controller,
 * together with its child door nodes, its add dialog and its document view.
 * GetNodeDataFromDatasource loads the controller by the node id into AccessController. The add,
 * document-view and child-loading methods then read its ControllerType, so they depend on that
 * load having run first. Each of them uses IsStandardController to choose door or floor image
 * keys, IAccessDoorAddViewPresenter or IKoneAccessDoorAddViewPresenter, and "_Doors" or "_Floors"
 * presenter keys. The data-loading methods report failure by setting LastException and returning
 * Fail instead of throwing.
 */
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Domain.Common.Entities;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Presenters.TreeView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using System;
using System.Collections.Generic;
using System.Linq;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView.Common
{
    /// <summary>
    /// Presenter for the root node whose id is the access controller id; it drives the view and
    /// also receives the view's events through the implemented events interface.
    /// </summary>
    public class RootAccessControllerDoorsTreeNodeViewPresenter :
        RootTreeNodeViewPresenter<IRootAccessControllerDoorsTreeNodeView>,
        IRootAccessControllerDoorsTreeNodeViewPresenter, IRootAccessControllerDoorsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Holds the same text as ACCESS_DOOR_IMAGE_KEY, so the folder entry and the door entry in
        /// the image list share one key.
        /// </summary>
        protected const string ACCESS_DOOR_FOLDER_IMAGE_KEY = "access_door";

        protected const string ACCESS_DOOR_IMAGE_KEY = "access_door";

        protected const string ACCESS_FLOOR_IMAGE_KEY = "access_floor";

        protected const string ACCESS_DOOR_GROUP_IMAGE_KEY = "access_door_group";

        #endregion

        #region Variables

        /// <summary>
        /// Set by GetNodeDataFromDatasource and used only in the caption of the document view.
        /// </summary>
        protected string AccessControllerName;

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written by AddDialogResultCallback and read by ShowModalAddingView after the dialog
        /// call; the field keeps its value between calls.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Full entity of the door just added through the dialog, fetched only when the dialog
        /// result is OK.
        /// </summary>
        protected AccessDoor LastAddedAccessDoor;

        /// <summary>
        /// Null until GetNodeDataFromDatasource loads it; every controller type check in this class
        /// reads it.
        /// </summary>
        protected AccessController AccessController;

        #endregion

        #region Constructors

        public RootAccessControllerDoorsTreeNodeViewPresenter(
            IServiceProvider services,
            string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter and returned unchanged by GetUsedNodeImages; the two door
            // entries both use the AccessDoors system image.
            _usedNodeImages = new[]
                           {
                               new TreeNodeImage
                               {
                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessDoors),
                                   Key = ACCESS_DOOR_FOLDER_IMAGE_KEY
                               },
                               new TreeNodeImage
                               {
                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessDoors),
                                   Key = ACCESS_DOOR_IMAGE_KEY
                               },
                                new TreeNodeImage
                               {
                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessFloors),
                                   Key = ACCESS_FLOOR_IMAGE_KEY
                               },
                               new TreeNodeImage
                               {
                                   Image = (System.Drawing.Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjects.AccessDoorGroups),
                                   Key = ACCESS_DOOR_GROUP_IMAGE_KEY
                               }
                           };
        }
        #endregion


        #region IRootTreeNodeViewPresenter Members

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // These service lookups sit outside the try block, so an exception here reaches the
            // caller instead of becoming a Fail result.
            var serviceProxy = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>();
            IAccessDoorProxyService accessPointProxyService = serviceProxy.GetService<IAccessDoorProxyService>();
            IAccessControllerProxyService accessControllerService = serviceProxy.GetService<IAccessControllerProxyService>();
            try
            {
                // The node id of this root node is the access controller id, which keys both the
                // controller lookup and the door count.
                int accessControllerId = (int)View.GetNodeId();
                AccessController = accessControllerService.GetById(accessControllerId);
                AccessControllerName = AccessController.Name;

                int accessPointsCount = accessPointProxyService.Count(accessControllerId);

                // ChildNodesCount is taken from the count query, so the children are counted
                // without being loaded; the caption and the image key both depend on the
                // controller type.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.AccessDoorPlural(AccessController.ControllerType.Type),
                                   ChildNodesCount = accessPointsCount,
                                   Id = accessControllerId,
                                   ImageKey = AccessController.ControllerType.IsStandardController() ? ACCESS_DOOR_IMAGE_KEY : ACCESS_FLOOR_IMAGE_KEY,
                                   ViewType = typeof(IRootAccessControllerDoorsTreeNodeView)
                               };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                // Any failure above ends here, including a missing controller, since reading Name
                // on a null result throws; NodeData is assigned last, so it keeps its previous
                // value.
                LastException = exception;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Opens the modal add dialog for a new door under this controller and, on OK, records the
        /// new row id and loads the added door. The dialog variant depends on AccessController, so
        /// that field must already be loaded.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var accessDoorService = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IAccessDoorProxyService>();
            int accessControllerId = (int)View.GetNodeId();
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();

            IAccessDoorAddViewPresenter addView;
            // While AccessController is still null this line throws NullReferenceException, and
            // nothing in this method catches it.
            if (AccessController.ControllerType.IsStandardController())
            {

                addView = presenterManager.CreatePresenterInstance<IAccessDoorAddViewPresenter>();

                addView.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessControllerId });
            }
            else
            {
                // The IKoneAccessDoorAddViewPresenter instance is stored in an
                // IAccessDoorAddViewPresenter variable, so it converts to that interface and both
                // branches share the code below.
                addView = presenterManager.CreatePresenterInstance<IKoneAccessDoorAddViewPresenter>();

                addView.ShowDialog(AddDialogResultCallback, new AddViewParameters { Id = accessControllerId });
            }


            // The result comes from the field written by AddDialogResultCallback, so this relies
            // on ShowDialog invoking the callback before it returns.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                LastAddedRowId = addView.AddedRowId;
                LastAddedAccessDoor = accessDoorService.GetById(LastAddedRowId);
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Callback handed to ShowDialog; it stores the untyped result as AddViewDialogResult for
        /// ShowModalAddingView to read.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Builds node data for the row in LastAddedRowId, which ShowModalAddingView sets on OK,
        /// and passes it to the base class to add and select.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var accessDoorService = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IAccessDoorProxyService>();

            try
            {
                var accessDoor = accessDoorService.GetListItemById(LastAddedRowId);
                // NodeData is overwritten with the new child's data, so it no longer describes
                // this root node. When the door's AccessControllerID is null, GetValueOrDefault
                // gives ParentIdentity 0.
                NodeData = new TreeNodeData
                               {
                                   Caption = accessDoor.Name.PrefixWith(accessDoor.ID),
                                   ChildNodesCount = 0,
                                   Id = accessDoor.ID,
                                   ImageKey = ACCESS_DOOR_IMAGE_KEY,
                                   ViewType = typeof(IAccessDoorTreeNodeView),
                                   ParentIdentity = accessDoor.AccessControllerID.GetValueOrDefault()
                               };

                // Reached only when the lookup and the node build succeed; on an exception the
                // base call is skipped and the error is kept only in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception e)
            {
                LastException = e;
            }
        }

        /// <summary>
        /// Opens the door list for this controller as an MDI child, filtered by the controller id
        /// as master foreign key. The caption joins the controller name and the plural for its
        /// type, so AccessControllerName and AccessController must already be loaded.
        /// </summary>
        public override void ShowDocumentView()
        {
            int accessControllerId = (int)View.GetNodeId();
            IAccessDoorMasterDetailsViewPresenter masterDetailsView =
                GetMasterDetailsViewPresenter(accessControllerId);

            masterDetailsView.ShowView(ShowMode.MdiChild, new MasterDetailsViewParameters
                                                          {
                                                              ParametersType = MasterDetailsViewParametersType.ByMasterForeignKey,
                                                              Id = accessControllerId,
                                                              Caption = "{0}_{1}".FormatWith(AccessControllerName, SystemObjectNames.AccessDoorPlural(AccessController.ControllerType.Type))
                                                          });
        }

        /// <summary>
        /// Returns the presenter already registered under a key built from the controller id, or
        /// creates one under that key when the lookup gives null, so an existing instance is
        /// reused. Because the door and floor keys have different suffixes, the two kinds never
        /// share an instance.
        /// </summary>
        protected virtual IAccessDoorMasterDetailsViewPresenter GetMasterDetailsViewPresenter(
            int accessControllerId)
        {
            IViewPresenterManager presenterManager = Services.GetService<IViewPresenterManager>();
            IAccessDoorMasterDetailsViewPresenter masterDetailsView;

            if (AccessController.ControllerType.IsStandardController())
            {

                masterDetailsView
                    = presenterManager.GetPresenterInstance<IAccessDoorMasterDetailsViewPresenter>("{0}_Doors".FormatWith(accessControllerId))
                   ?? presenterManager.CreatePresenterInstance<IAccessDoorMasterDetailsViewPresenter>("{0}_Doors".FormatWith(accessControllerId));
            }
            else
            {
                // The IKoneAccessDoorMasterDetailsViewPresenter result goes into the
                // IAccessDoorMasterDetailsViewPresenter variable, so callers get the shared
                // interface either way.
                masterDetailsView
                    = presenterManager.GetPresenterInstance<IKoneAccessDoorMasterDetailsViewPresenter>("{0}_Floors".FormatWith(accessControllerId))
                   ?? presenterManager.CreatePresenterInstance<IKoneAccessDoorMasterDetailsViewPresenter>("{0}_Floors".FormatWith(accessControllerId));
            }

            return masterDetailsView;
        }

        /// <summary>
        /// Loads every door of this controller and turns each one into a leaf node (ChildNodesCount
        /// 0) that opens IAccessDoorTreeNodeView.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var accessDoorService = Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<IAccessDoorProxyService>();

            try
            {
                int accessControllerId = (int)View.GetNodeId();
                // Here a null AccessController throws inside the try block, so it yields Fail with
                // LastException set.
                string imageKey = AccessController.ControllerType.IsStandardController() ? ACCESS_DOOR_IMAGE_KEY : ACCESS_FLOOR_IMAGE_KEY;
                var accessDoors = accessDoorService.GetByControllerId(accessControllerId).ToList();

                // Every child uses the image key chosen once above, and a door with a null
                // AccessControllerID gets ParentIdentity 0. An empty query result gives an empty
                // array, not null.
                ChildNodesData = accessDoors.ConvertAll(ad => new TreeNodeData
                                                                             {
                                                                                 Caption = ad.Name.PrefixWith(ad.ID),
                                                                                 ChildNodesCount = 0,
                                                                                 Id = ad.ID,
                                                                                 ImageKey = imageKey,
                                                                                 ViewType = typeof(IAccessDoorTreeNodeView),
                                                                                 ParentIdentity = ad.AccessControllerID.GetValueOrDefault()
                                                                             })
                                                  .ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Fail;
            }
        }

        /// <summary>
        /// Returns the array built in the constructor itself, not a copy.
        /// </summary>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }


        #endregion

        #region IRootAccessControllerDoorsTreeNodeViewPresenter Members

        /// <summary>
        /// Hides the base View with the derived view type; the getter's cast throws
        /// InvalidCastException if the base view holds another type.
        /// </summary>
        public new IRootAccessControllerDoorsTreeNodeView View
        {
            get
            {
                return (IRootAccessControllerDoorsTreeNodeView)base.View;
            }
            set
            {
                base.View = value;
            }
        }

        /// <summary>
        /// Asks the current state to refresh from the datasource, then returns whatever NodeData
        /// holds afterwards.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Identifies this node as the AccessDoors system object, the same code used for the door
        /// images.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObjects.AccessDoors; }
        }

        /// <summary>
        /// Both command handlers do nothing here; they are virtual, so a subclass can supply the
        /// behavior.
        /// </summary>
        public virtual void OnAddGroupCommand()
        {

        }

        public virtual void OnShowEntryCreatorCommand()
        {

        }
        #endregion

        /// <summary>
        /// Read from the system parameters service on every access, not cached; true only when the
        /// navigation tree sort field is SortByField.Name.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                return Services.GetService<Dratara.Application.Services.Core.ServerProxy.IServerProxy>().GetService<ISystemParametersService>().GetNavigationTreeSortByField() == SortByField.Name;
            }
        }
    }
}
