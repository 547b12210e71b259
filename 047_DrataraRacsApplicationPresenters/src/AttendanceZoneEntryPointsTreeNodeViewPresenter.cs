/*
 * Builds the tree node that lists an attendance zone's entry points and the child nodes beneath
 * it, each child being one access point. The node's id, read from the view, is the attendance zone
 * id, and the zone proxy service is asked for that zone's entry points both to count them and to
 * build the children. Adding a child opens an access-point add dialog and then fetches the new
 * access point by id, using the LastAddedRowId stored by ShowModalAddingView, so that call must
 * come first. Data-loading failures are caught and stored in LastException rather than rethrown.
 */
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.MainModule.Entities;
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Domain.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;


namespace Dratara.Racs.Application.Presenters.TreeView
{
	/// <summary>
    /// Represents the attendance zone entry points tree node presenter class.
    /// </summary>
    public partial class AttendanceZoneEntryPointsTreeNodeViewPresenter : Dratara.Application.Presenters.TreeView.Core.RootTreeNodeViewPresenter<IAttendanceZoneEntryPointsTreeNodeView>, IAttendanceZoneEntryPointsTreeNodeViewPresenter, IAttendanceZoneEntryPointsTreeNodeViewEvents
    {
        private const string ACCESS_POINT_IMAGE_KEY = "access_point";
        private const string ACCESS_POINT_SHORTCUT_IMAGE_KEY = "access_point";

        /// <summary>
        /// Two images with their keys, built once in the constructor and returned by
        /// GetUsedNodeImages.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView after the dialog
        /// returns.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;


        public AttendanceZoneEntryPointsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters) : base(services, viewRunParameters)
        {
            // Both entries load the same DoorAccess raster image through the system image service.
            this._usedNodeImages = new[] 
				{ 
					 new TreeNodeImage 
					 { 
						Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)LanguageTermsID.DoorAccess),
						Key = ACCESS_POINT_IMAGE_KEY
					 },
					 new TreeNodeImage 
					 { 
						Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)LanguageTermsID.DoorAccess),
						Key = ACCESS_POINT_SHORTCUT_IMAGE_KEY
					 },
				 };
        }


        /// <summary>
        /// Gets the node data from datasource.
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The server proxy supplies the zone service, which is resolved here before the try
            // block.
            var serviceProvider = base.Services.GetService<IServerProxy>();
            var entryPointsService = serviceProvider.GetService<IAttendanceZoneProxyService>();

            try
            {
                // The node id is the attendance zone id.
                var attendanceZoneId = (int) View.GetNodeId();
                var entryPoints = entryPointsService.GetEntryPoints(attendanceZoneId);

                // Only the count of entry points is kept here, with null counted as zero; for
                // example, zone 7 with 3 entry points gives Id 7 and ChildNodesCount 3.
                this.NodeData = new TreeNodeData
                                           {
                                               Caption = AccessConfigurationTreeViewLocalization.TreeNodeEntryPointsText,
                                               ChildNodesCount = (entryPoints == null ? 0 : entryPoints.Count),
                                               Id = attendanceZoneId,
                                               ImageKey = ACCESS_POINT_IMAGE_KEY,
											   ViewType = typeof(IAttendanceZoneEntryPointsTreeNodeView)
                                           };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // The exception is kept in LastException, and callers see only NotSuccess.
                LastException = ex;
                return GetDataFromDatasourceResult.NotSuccess;
            }
        }

        /// <summary>
        /// Shows the modal adding view.
        /// </summary>
        /// <returns></returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var factoryService = Services.GetService<IViewPresenterManager>();
            // A new add-view presenter is created on each call.
            var accessPointAddViewPresenter = factoryService.CreatePresenterInstance<IAccessPointAddViewPresenter>();
			// The result arrives through AddDialogResultCallback; no extra arguments are passed.
			accessPointAddViewPresenter.ShowDialog(AddDialogResultCallback, null, null);

            // Reads whatever the callback last stored; if the callback did not run, the previous
            // value or the default is compared.
            if (_modalAddingViewResult == AddViewDialogResult.SuccessNew)
            {
                // Kept so AddChildNodeAndSelectIt can fetch the new access point by this id.
                this.LastAddedRowId = accessPointAddViewPresenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Receives the dialog outcome as object; a value that is not an AddViewDialogResult throws
        /// on the cast.
        /// </summary>
        private void AddDialogResultCallback(object result)
        {
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Adds the child node and select it.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = base.Services.GetService<IServerProxy>();
            var accessPointService = serverProxy.GetService<IAccessPointProxyService>();

            try
            {
                // Looks up the access point just added, using the id saved by ShowModalAddingView.
                var accessPoint = accessPointService.GetListItemById(LastAddedRowId);

                // Overwrites NodeData, which held the zone node's own data, with the new child's
                // data before the base call; the child has no children of its own.
                this.NodeData = new TreeNodeData
					                            {
                                                    Caption = accessPoint.Name.PrefixWith(accessPoint.ID),
						                            ChildNodesCount = 0,
						                            Id = accessPoint.ID,
						                            ImageKey = ACCESS_POINT_IMAGE_KEY,
													ViewType = typeof(IAccessPointTreeNodeView)
					                            };

                // Runs only if the lookup succeeded; any failure skips it.
                base.AddChildNodeAndSelectIt();
            }
            catch(Exception ex)
            {
                // No result is returned, so LastException is the only trace of a failure.
                LastException = ex;
            }
        }

		/// <summary>
		/// Shows the document view.
		/// </summary>
	    public override void ShowDocumentView()
		{
		}


		/// <summary>
		/// Gets the chlid nodes data from datasource.
		/// </summary>
		/// <returns></returns>
		public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serviceProvider = base.Services.GetService<IServerProxy>();
            var entryPointsService = serviceProvider.GetService<IAttendanceZoneProxyService>();

            try
            {
                var attendanceZoneId = (int)View.GetNodeId();
                // Unlike GetNodeDataFromDatasource, a null list is not turned into zero here.
                var accessPoints = entryPointsService.GetEntryPoints(attendanceZoneId).ToList();

                // Each entry point becomes a leaf node with the assign view type, and
                // ParentIdentity records the zone id so the child knows which zone it belongs to.
                this.ChildNodesData = accessPoints.ConvertAll(ap => new TreeNodeData
                                                                    {
	                                                                    Caption = ap.Name.PrefixWith(ap.ID),
                                                                        ChildNodesCount = 0,
                                                                        Id = ap.ID,
                                                                        ImageKey = ACCESS_POINT_IMAGE_KEY,
                                                                        ViewType = typeof (IAttendanceZoneAccessPointTreeNodeAssignView),
                                                                        ParentIdentity = attendanceZoneId,
                                                                	}).ToArray();

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception ex)
            {
                // Stored for the caller; ChildNodesData keeps its earlier value.
                LastException = ex;
                return GetDataFromDatasourceResult.NotSuccess;
            }
        }


        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the same array built in the constructor, not a copy.
            return this._usedNodeImages;
        }
    }
}
