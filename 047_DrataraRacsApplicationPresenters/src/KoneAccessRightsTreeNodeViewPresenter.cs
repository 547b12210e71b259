/*
 * Shows one KONE access right as a leaf node of the tree. GetNodeDataFromDatasource reads the
 * right from the server by the node id into _koneAccessRights and builds NodeData, and GetNodeData
 * returns that data after the current state refreshes. The cached right decides
 * IsSelectedDeletableNode. DeleteNodeDataFromDatasource reads the right again, stamps the operator
 * on it and deletes it once ShowModalAcceptDeletingMessage has been answered. ShowDocumentView
 * opens the whole rights list, not just this right.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Drawing;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Dratara.Infrastructure.Data.Concurrency;
    using Dratara.Infrastructure.Utils.Extensions;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// One KONE access right of a KONE access controller, as the KONE system gives it: read only; one the KONE
    /// system no longer holds (Missed) is struck out and may be deleted.
    /// </summary>
    public class KoneAccessRightsTreeNodeViewPresenter : TreeNodeViewPresenter<IKoneAccessRightsTreeNodeView>, IKoneAccessRightsTreeNodeViewPresenter,
        IKoneAccessRightsTreeNodeViewEvents
    {
        /// <summary>
        /// Ties the image registered in the constructor to the ImageKey that NodeData carries.
        /// </summary>
        private const string KONE_ACCESS_RIGHTS_IMAGE_KEY = "kone_rights";

        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Null until a read succeeds, set to null when the right is no longer found, and left as
        /// it was when the read throws, so IsSelectedDeletableNode then still sees the earlier
        /// right.
        /// </summary>
        private KoneAccessRights _koneAccessRights;

        public KoneAccessRightsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.KoneRights), Key = KONE_ACCESS_RIGHTS_IMAGE_KEY }
            };
        }

        public new IKoneAccessRightsTreeNodeView View
        {
            get { return (IKoneAccessRightsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public override short SystemObjectCode => (short)SystemObjectType.KoneRights;

        /// <summary>
        /// Looked up through the server proxy on every use, so DeleteNodeDataFromDatasource
        /// resolves the service twice.
        /// </summary>
        private IKoneAccessRightsProxyService Rights => Services.GetService<IServerProxy>().GetService<IKoneAccessRightsProxyService>();

        /// <summary>
        /// Runs the current state's UpdateViewFromDatasource before returning NodeData; only a
        /// successful GetNodeDataFromDatasource replaces NodeData, so after a failure the earlier
        /// data comes back.
        /// </summary>
        public TreeNodeData GetNodeData()
        {
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                _koneAccessRights = Rights.GetById((int)View.GetNodeId());
                if (_koneAccessRights == null)
                {
                    return GetDataFromDatasourceResult.ObjectNotFound;
                }
                // UseFontStyle and UseForeColor follow Missed: a held right shows in regular style
                // with Gray set but unused, while a Missed right shows struck out, italic and
                // gray.
                NodeData = new TreeNodeData
                {
                    Caption = _koneAccessRights.Name.PrefixWith(_koneAccessRights.ID),
                    ChildNodesCount = 0,
                    Id = _koneAccessRights.ID,
                    ImageKey = KONE_ACCESS_RIGHTS_IMAGE_KEY,
                    UseFontStyle = _koneAccessRights.Missed,
                    FontStyle = _koneAccessRights.Missed ? FontStyle.Strikeout | FontStyle.Italic : FontStyle.Regular,
                    UseForeColor = _koneAccessRights.Missed,
                    ForeColor = Color.Gray,
                    ViewType = typeof(IKoneAccessRightsTreeNodeView)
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
        /// A right has no children, so ChildNodesCount is 0 and nothing is loaded here.
        /// </summary>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource() => GetDataFromDatasourceResult.Success;

        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        /// <summary>
        /// Never editable; whether the node can be deleted is decided by IsSelectedDeletableNode.
        /// </summary>
        public override bool IsSelectedEditableNode() => false;

        /// <summary>Only a right the KONE system no longer holds is deleted.</summary>
        public override bool IsSelectedDeletableNode() =>
            _koneAccessRights != null && _koneAccessRights.Missed && CurrentOperator != null && HasCurrentOperatorNodeReadWriteAccessLevel;

        public override DeleteSelectedRowDataFromDatasourceResult DeleteNodeDataFromDatasource()
        {
            try
            {
                // Reads the right again by the node id instead of reusing _koneAccessRights, so
                // the delete acts on the server's current row; a right already gone gives
                // ObjectNotFound.
                var id = (int)View.GetNodeId();
                var rights = Rights.GetById(id);
                if (rights == null)
                {
                    return DeleteSelectedRowDataFromDatasourceResult.ObjectNotFound;
                }
                // CurrentOperator is checked only in IsSelectedDeletableNode; if this is reached
                // with no operator, the line throws and the general handler returns Error.
                rights.ModificationInfo.UpdatedBy = CurrentOperator.ID;
                Rights.Delete(rights, DeleteWithAutoUnlink, false);
                LastDeletedRowId = id;
                return DeleteSelectedRowDataFromDatasourceResult.Success;
            }
            catch (OptimisticConcurrencyException exception)
            {
                // A right changed elsewhere since it was read ends here as OptimisticConcurrency
                // rather than Error, because this handler comes before the general one.
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.OptimisticConcurrency;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return DeleteSelectedRowDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Any false answer from QueryConfirmation gives No.
        /// </summary>
        public override AcceptQueryMessageDialogResult ShowModalAcceptDeletingMessage() =>
            Services.GetService<IViewLoader>().QueryConfirmation(StandardQuestionMessages.DeletingQuestionText, StandardMessageBoxTitles.Confirmation)
                ? AcceptQueryMessageDialogResult.Yes
                : AcceptQueryMessageDialogResult.No;

        /// <summary>Opens the KONE access rights document, as the main window does.</summary>
        public override void ShowDocumentView()
        {
            // The presenter is found or created with a null key, so every right node shares one
            // rights document, shown with All parameters rather than filtered to this right.
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.GetPresenterInstance<Dratara.Racs.Application.Presenters.StandardView.KoneAccessRightsMasterDetailsViewPresenter>(null) ??
                            viewPresenterManager.CreatePresenterInstance<Dratara.Racs.Application.Presenters.StandardView.KoneAccessRightsMasterDetailsViewPresenter>(null);
            presenter.ShowView(ShowMode.Default, new Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParameters { ParametersType = Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParametersType.All });
        }
    }
}
