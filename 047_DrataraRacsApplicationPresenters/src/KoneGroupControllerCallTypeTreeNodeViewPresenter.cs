/*
 * Shows one call type of a KONE group controller as a leaf node. GetNodeDataFromDatasource reads
 * the call type from the server by the node id and builds NodeData, and GetNodeData returns that
 * data after the current state refreshes. Editing opens the call type's edit dialog and records
 * the id in LastUpdatedRowId on success. Deleting asks with the call type confirmation text, then
 * reads the call type again and deletes it. Failures are kept in LastException and reported as
 * Error or Exception results.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Tree node presenter for one call type of a KONE group controller. It loads the call type by
    /// the node's id, has no children and edits and deletes it.
    /// </summary>
    public class KoneGroupControllerCallTypeTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneGroupControllerCallTypeTreeNodeView>,
        IKoneGroupControllerCallTypeTreeNodeViewPresenter, IKoneGroupControllerCallTypeTreeNodeViewEvents
    {
        /// <summary>
        /// Shared by the image made in the constructor and the ImageKey of NodeData.
        /// </summary>
        private const string CALL_TYPE_IMAGE_KEY = "kone_group_controller_call_type";

        private readonly TreeNodeImage[] _usedNodeImages;

        public KoneGroupControllerCallTypeTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectRegEx.KoneCallType), Key = CALL_TYPE_IMAGE_KEY }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var koneCallTypeProxyService = serverProxy.GetService<IKoneCallTypeProxyService>();
            try
            {
                var callType = koneCallTypeProxyService.GetById((int)View.GetNodeId());
                // A call type removed on the server since the tree was built is reported as not found.
                if (callType == null)
                    return GetDataFromDatasourceResult.NotFound;

                NodeData = new TreeNodeData
                {
                    Caption = callType.Name.PrefixWith(callType.ID),
                    ChildNodesCount = 0,
                    Id = callType.ID,
                    ImageKey = CALL_TYPE_IMAGE_KEY,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IKoneGroupControllerCallTypeTreeNodeView)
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
        /// Call type nodes have no children, so there is nothing to load.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Holds the result EditDialogResultCallback last received. ShowModalEditingView reads it
        /// right after ShowDialog returns, so if the callback has not run by then, the previous
        /// dialog's result comes back, or the enum default on the first call.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            // A new edit presenter is created on each call, keyed by the id as text and given the
            // same id in EditViewParameters.
            var viewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<KoneGroupControllerCallTypeEditViewPresenter>(id.ToString());
            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });
            // Only a Successful edit records LastUpdatedRowId; any other result leaves it as it
            // was.
            if (_modalEditingViewResult == EditViewDialogResult.Successful)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        /// <summary>
        /// Casts the dialog's boxed result; a value of another type would throw here.
        /// </summary>
        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Yes only when QueryConfirmation returns true.
            return Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.KoneCallTypeDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>Deletes the node's call type.</summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var callTypes = Services.GetService<IServerProxy>().GetService<IKoneCallTypeProxyService>();
                // The row is read again rather than taken from NodeData; a call type already gone
                // gives NotSelected, not an error.
                var callType = callTypes.GetById(id);
                if (callType == null)
                    return DeleteSelectedRowDataFromDatasourceResult.NotSelected;
                callTypes.Delete(callType, DeleteWithAutoUnlink, false);
                // Set only after Delete returns, so a failing delete returns Exception and leaves
                // LastDeletedRowId unchanged.
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Ok;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Exception;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        public new IKoneGroupControllerCallTypeTreeNodeView View
        {
            get { return (IKoneGroupControllerCallTypeTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Runs the current state's UpdateViewFromDatasource, then returns NodeData, which only a
        /// successful load replaces.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Same code as the one the constructor uses to look up the image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return (short)SystemObjectRegEx.KoneCallType; }
        }
    }
}
