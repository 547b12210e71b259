/*
 * Builds the navigation-tree root node for attendance zones and its child nodes from the server's
 * attendance zone proxy service. GetNodeDataFromDatasource fills NodeData with the plural caption
 * and a server-side count, and GetChildNodesDataFromDatasource turns every zone returned by GetAll
 * into a child node. Adding is a two-step sequence: ShowModalAddingView runs the add dialog and,
 * on OK, keeps the new row id in LastAddedRowId; AddChildNodeAndSelectIt then loads that row,
 * builds its node and hands over to the base class. Data-loading failures are stored in
 * LastException instead of being thrown. ShowDocumentView opens a master-details view listing all
 * zones.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Application.Presenters.StandardView.Core;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    #region Presenters

    public class RootAttendanceZonesTreeNodeViewPresenter
        : RootTreeNodeViewPresenter<IRootAttendanceZonesTreeNodeView>, IRootAttendanceZonesTreeNodeViewPresenter, IRootAttendanceZonesTreeNodeViewEvents
    {
        #region Fields and Properties

        private const string ATTENDANCE_ZONE_FOLDER = "attendance_zone";

        private const string ATTENDANCE_ZONE = "attendance_zone";

        /// <summary>
        /// Built once in the constructor and returned as-is by GetUsedNodeImages; its single entry
        /// uses the same key that every node built here puts in ImageKey.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Last add-dialog result, written only by AddDialogResultCallback and read by
        /// ShowModalAddingView.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Constructor
        public RootAttendanceZonesTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
          : base(services, viewRunParameters)
        {
            _usedNodeImages =
                new[]
                {
                    new TreeNodeImage
                    {
                        // The icon is looked up with the same object code that SystemObjectCode
                        // returns.
                        Image = (Image) GetSystemImageService().GetRasterSystemObjectImage(SysObjTypeCodes.AttendanceZone),
                        Key = ATTENDANCE_ZONE
                    },
                };
        }
        #endregion

        #region Methods
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The proxy services are resolved before the try block, so a failure while resolving
            // them propagates to the caller rather than landing in LastException.
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var zoneProxyService = serverProxy.GetService<IAttendanceZoneProxyService>();
            try
            {

                // Id is null for the root node; the child count comes from the server's Count
                // call, so no zones are loaded here.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.AttendanceZonePlural,
                    ChildNodesCount = zoneProxyService.Count(),
                    Id = null,
                    ImageKey = ATTENDANCE_ZONE,
                    ViewType = typeof(IRootAttendanceZonesTreeNodeView)
                };
                return GetDataFromDatasourceResult.Succeeded;
            }
            catch (Exception ex)
            {
                // The exception is kept for the caller, and Error is returned instead of
                // rethrowing.
                LastException = ex;
                return GetDataFromDatasourceResult.Error;
            }
        }


        /// <summary>
        /// Adding is allowed for every operator here; no operator scope check is made.
        /// </summary>
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A new add presenter is created on every call, so no dialog state carries over
            // between adds.
            var attendanceZoneView = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneAddViewPresenter>();
            attendanceZoneView.ShowDialog(AddDialogResultCallback);
            // This reads the field set by AddDialogResultCallback, so it relies on the callback
            // having run by the time ShowDialog returns; otherwise the result from an earlier
            // dialog, or the default value, would be returned.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
            {
                // Only on OK is the new id recorded; on Cancel or Error LastAddedRowId keeps its
                // previous value.
                LastAddedRowId = attendanceZoneView.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(object result)
        {
            // The boxed result must be an AddViewDialogResult, or the cast throws
            // InvalidCastException.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        public override void AddChildNodeAndSelectIt()
        {
            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var zoneProxyService = serverProxy.GetService<IAttendanceZoneProxyService>();
            try
            {
                // Uses the id stored by ShowModalAddingView, so this must follow a call that
                // returned OK.
                var addedZone = zoneProxyService.GetById(LastAddedRowId);
                // NodeData is overwritten with the new child's data, replacing the root's data,
                // before the base call.
                NodeData = new TreeNodeData
                {
                    Caption = addedZone.Name.PrefixWith(addedZone.ID),
                    ChildNodesCount = 0,
                    Id = addedZone.ID,
                    ImageKey = ATTENDANCE_ZONE,
                    ViewType = typeof(IAttendanceZoneTreeNodeView)
                };
                // Called inside the try, so exceptions from the base implementation are also
                // captured in LastException.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception ex)
            {
                // Nothing is returned here, so a caller learns of a failure only through
                // LastException.
                LastException = ex;
            }
        }

        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An existing master-details presenter is reused; a new one is created only when none
            // is found.
            var attendanceZoneView = viewPresenterManager.GetPresenterInstance<IAttendanceZoneMasterDetailsViewPresenter>();
            if (attendanceZoneView == null)
            {
                attendanceZoneView = viewPresenterManager.CreatePresenterInstance<IAttendanceZoneMasterDetailsViewPresenter>();
            }
            var parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AttendanceZonePlural,
                ParametersType = MasterDetailsViewParametersType.ShowAllRows
            };
            // ShowAllRows lists every zone, and ReplaceDocument shows it in place of the current
            // document.
            attendanceZoneView.ShowView(ShowMode.ReplaceDocument, parameters);
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {

            IServerProxy serverProxy = Services.GetService<IServerProxy>();
            var FclocationProxyService = serverProxy.GetService<IAttendanceZoneProxyService>();
            try
            {
                // ToList is needed because ConvertAll is a List<T> method; an empty result yields
                // an empty child array.
                var fclocations = FclocationProxyService.GetAll().ToList();
                // Each zone maps to one child node whose Id is the zone ID and whose view type is
                // the single-zone node view.
                ChildNodesData = fclocations.ConvertAll(
                    az => new TreeNodeData
                    {
                        Caption = az.Name.PrefixWith(az.ID),
                        ChildNodesCount = 2,
                        Id = az.ID,
                        ImageKey = ATTENDANCE_ZONE,
                        ViewType = typeof(IAttendanceZoneTreeNodeView)
                    }).ToArray();
                return GetDataFromDatasourceResult.Succeeded;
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
        #endregion

        #region IRootAttendanceZonesTreeNodeViewPresenter Members
        /// <summary>
        /// Hides the base View with a typed one; the getter casts the base value and the setter
        /// stores into the base, so both refer to the same object.
        /// </summary>
        public new IRootAttendanceZonesTreeNodeView View
        {
            get { return (IRootAttendanceZonesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // NodeData is returned after the current state refreshes the view from the data
            // source, so the result depends on what that state does.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The success or error result is discarded; after an error NodeData keeps whatever
            // value it had before.
            GetNodeDataFromDatasource();
            return NodeData;
        }
        #endregion

        public override short SystemObjectCode
        {
            get
            {
                return SysObjTypeCodes.AttendanceZone;
            }
        }
        protected override bool SortChildsByCaption
        {
            get
            {
                // Every read of this property makes a server call; it is true only when the
                // configured navigation-tree sort field is Name.
                IServerProxy serverProxy = Services.GetService<IServerProxy>();
                var systemParametersProxyService = serverProxy.GetService<ISystemParametersService>();
                return systemParametersProxyService.GetNavigationTreeSortByField() == SortByField.Name;
            }
        }
    }
    #endregion
}
