/*
 * Presents one floor as a leaf node of the tree. It reads, edits and deletes that floor through
 * the server proxy's floor service, using the node's id. Loading fills NodeData, which GetNodeData
 * returns after the current state has refreshed it. Service exceptions are stored in LastException
 * and returned as error codes. A successful edit records the id in LastUpdatedRowId, and a
 * deletion records it in LastDeletedRowId.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree node presenter for one floor of a lift virtual controller. It loads the floor by the
    /// node's id and has no children.
    /// </summary>
    public class FloorsTreeNodeViewPresenter : TreeNodeViewPresenter<IFloorTreeNodeView>, IFloorTreeNodeViewPresenter, IFloorTreeNodeViewEvents
    {
        /// <summary>
        /// Ties the ImageKey written into NodeData to the single image registered in
        /// _usedNodeImages. The two must stay equal for the node to show its picture.
        /// </summary>
        private const string FLOOR_IMAGE_KEY = "elevator_floor";

        private readonly TreeNodeImage[] _usedNodeImages;

        public FloorsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image is fetched once, at construction. GetUsedNodeImages returns this same
            // array each time it is called.
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(SystemObjects.ELEVATOR_FLOOR), Key = FLOOR_IMAGE_KEY }
            };
        }

        /// <summary>
        /// A floor's node shows its name (else its number), with the ID put in front.
        /// </summary>
        public static string GetCaption(Floor floor)
        {
            return floor.UserFriendlyName.PrefixWith(floor.ID);
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // These lookups run outside the try block, so a failure here propagates to the caller
            // instead of becoming Error.
            var serverProxy = Services.GetService<IServerProxy>();
            var floorProxyService = serverProxy.GetService<IFloorProxyService>();
            try
            {
                // The node id is narrowed to int for the lookup.
                var floor = floorProxyService.GetById((int)View.GetNodeId());
                // A floor removed on the server since the tree was built is reported as not found.
                if (floor == null)
                    return GetDataFromDatasourceResult.NotFound;

                // A child count of 0 agrees with GetChildNodesDataFromDatasource, which loads
                // nothing.
                NodeData = new TreeNodeData
                {
                    Caption = GetCaption(floor),
                    ChildNodesCount = 0,
                    Id = floor.ID,
                    ImageKey = FLOOR_IMAGE_KEY,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IFloorTreeNodeView)
                };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Floor nodes have no children, so there is nothing to load.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Carries the dialog's result from EditDialogResultCallback back to ShowModalEditingView.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            // The id goes both into the presenter's run parameter string and into
            // EditViewParameters. For example, id 7 is passed as "7" and as Id = 7.
            var viewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IFloorEditViewPresenter>(id.ToString());
            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });
            // This reads the value the callback stored. It therefore counts on ShowDialog running
            // the callback before it returns.
            if (_modalEditingViewResult == EditViewDialogResult.Successful)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            // A result that is not an EditViewDialogResult throws InvalidCastException here.
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Maps the yes/no confirmation onto Yes or No. Every answer other than yes counts as
            // No.
            return Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.GeneralDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>Deletes the node's floor (unlinking what refers to it).</summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var floors = Services.GetService<IServerProxy>().GetService<IFloorProxyService>();
                // The floor is looked up again right before deletion. If it is already gone, the
                // result is NotSelected and LastDeletedRowId is left unchanged.
                var floor = floors.GetById(id);
                if (floor == null)
                    return DeleteSelectedRowDataFromDatasourceResult.NotSelected;
                floors.Delete(floor, DeleteWithAutoUnlink, false);
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
        }

        public override void ShowDocumentView()
        {
            // Loads the floor again and opens the floors of its virtual controller, not a view of
            // this single floor.
            RootFloorTreeNodeViewPresenter.ShowFloors(Services, Services.GetService<IServerProxy>().GetService<IFloorProxyService>().GetById((int)View.GetNodeId()).VirtualControllerID);
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IFloorTreeNodeView View
        {
            get { return (IFloorTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state before returning, so callers receive NodeData as
            // that refresh left it.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        // the floors' code, as their folder, lists and dialogs tell their changes under it
        public override short SystemObjectCode
        {
            get { return (short)Dratara.Domain.Core.RacsSystemObjectCodes.Floor; }
        }
    }
}
