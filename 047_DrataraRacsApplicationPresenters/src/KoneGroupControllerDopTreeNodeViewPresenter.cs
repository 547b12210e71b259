/*
 * Shows one DOP of a KONE group controller as a leaf node. GetNodeDataFromDatasource reads the
 * DOP's list item from the server by the node id and builds NodeData, and GetNodeData returns that
 * data after the current state refreshes. ShowDocumentView opens a document filtered to this DOP,
 * and editing opens its edit dialog and records LastUpdatedRowId on success. Deleting asks with
 * the general confirmation text, reads the full DOP by id and deletes it. Failures are kept in
 * LastException.
 */
using System;
using System.Drawing;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Images;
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
    /// Tree node presenter for one DOP of a KONE group controller. It loads the DOP by the node's
    /// id, has no children, opens the DOPs' document view on it and edits and deletes it.
    /// </summary>
    public class KoneGroupControllerDopTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneGroupControllerDopTreeNodeView>,
        IKoneGroupControllerDopTreeNodeViewPresenter, IKoneGroupControllerDopTreeNodeViewEvents
    {
        // the DOP folder's key: the folder and its DOPs share the image
        private const string KONE_DOP_IMAGE_KEY = "kone_group_controller_dop";

        private readonly TreeNodeImage[] _usedNodeImages;

        public KoneGroupControllerDopTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image comes as SVG and is turned into a bitmap once per presenter.
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = GetSystemImageService().GetSvgSystemObjectImage((short)SystemObject.KoneGroupControllerDop).ToBitmap(), Key = KONE_DOP_IMAGE_KEY }
            };
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IKoneGroupControllerDopProxyService>();
            try
            {
                // The node is built from GetListItemById, while deletion reads through GetById;
                // both take the node id.
                var koneGroupControllerDop = service.GetListItemById((int)View.GetNodeId());
                // A DOP removed on the server since the tree was built is reported as not found.
                if (koneGroupControllerDop == null)
                    return GetDataFromDatasourceResult.NotFound;

                NodeData = new TreeNodeData
                {
                    Caption = koneGroupControllerDop.Name.PrefixWith(koneGroupControllerDop.ID),
                    ChildNodesCount = 0,
                    Id = koneGroupControllerDop.ID,
                    ImageKey = KONE_DOP_IMAGE_KEY,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IKoneGroupControllerDopTreeNodeView)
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
        /// DOP nodes have no children, so there is nothing to load.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            return GetDataFromDatasourceResult.Success;
        }

        /// <summary>
        /// Result EditDialogResultCallback last stored; it is read right after ShowDialog returns,
        /// so without a callback by then the previous value, or the enum default at first, is
        /// returned.
        /// </summary>
        private EditViewDialogResult _modalEditingViewResult;
        public override EditViewDialogResult ShowModalEditingView()
        {
            var id = (int)View.GetNodeId();
            // A new edit presenter is made on each call, keyed by the id as text, with the same id
            // passed in EditViewParameters.
            var viewPresenter = Services.GetService<IViewPresenterManager>().CreatePresenterInstance<IKoneGroupControllerDopEditViewPresenter>(id.ToString());
            viewPresenter.ShowDialog(EditDialogResultCallback, new EditViewParameters { Id = id });
            // Only a Successful result records LastUpdatedRowId.
            if (_modalEditingViewResult == EditViewDialogResult.Successful)
            {
                LastUpdatedRowId = id;
            }
            return _modalEditingViewResult;
        }

        private void EditDialogResultCallback(object result)
        {
            _modalEditingViewResult = (EditViewDialogResult)result;
        }

        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage()
        {
            // Uses the general delete text; Yes only when QueryConfirmation returns true.
            return Services.GetService<IViewLoader>().QueryConfirmation(DeleteObjectConfirmMessagesLocalization.GeneralDeleteConfirmation, StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes : AcceptQueryMessageDialogResult.No;
        }

        /// <summary>Deletes the node's DOP.</summary>
        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                var id = (int)View.GetNodeId();
                var dops = Services.GetService<IServerProxy>().GetService<IKoneGroupControllerDopProxyService>();
                var dop = dops.GetById(id);
                // A DOP already gone gives NotSelected rather than an error.
                if (dop == null)
                    return DeleteSelectedRowDataFromDatasourceResult.NotSelected;
                dops.Delete(dop, DeleteWithAutoUnlink, false);
                // Recorded only once Delete has returned; a failing delete returns Exception and
                // leaves LastDeletedRowId as it was.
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
            int id = (int)View.GetNodeId();
            var serverProxy = Services.GetService<IServerProxy>();
            var service = serverProxy.GetService<IKoneGroupControllerDopProxyService>();
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // An open document view for the same DOP is reused.
            var presenter = viewPresenterManager.GetPresenterInstance<IKoneGroupControllerDopMasterDetailsViewPresenter>(id.ToString())
                            ?? viewPresenterManager.CreatePresenterInstance<IKoneGroupControllerDopMasterDetailsViewPresenter>(id.ToString());
            // The presenter is obtained before the try, so only loading the DOP and showing the
            // view are guarded; a DOP no longer found throws on its Name and ends in LastException
            // with no view shown.
            try
            {
                var koneGroupControllerDop = service.GetListItemById(id);

                // RestoreAndActivateIfClosed with Filtered parameters and this id shows the
                // document for this DOP alone, captioned with its name.
                presenter.ShowView(ShowMode.RestoreAndActivateIfClosed, new MasterDetailsViewParameters
                {
                    Id = id,
                    Caption = koneGroupControllerDop.Name,
                    ParametersType = MasterDetailsViewParametersType.Filtered
                });
            }
            catch (Exception exception)
            {
                LastException = exception;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Typed access to base.View; the setter accepts only this view type.
        /// </summary>
        public new IKoneGroupControllerDopTreeNodeView View
        {
            get { return (IKoneGroupControllerDopTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Returns NodeData after the current state's UpdateViewFromDatasource; only a successful
        /// load replaces it.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Returns SystemObject.KoneGroupControllerDop, the same value the constructor uses for the
        /// image.
        /// </summary>
        public override short SystemObjectCode
        {
            get { return SystemObject.KoneGroupControllerDop; }
        }
    }
}
