/*
 * Builds the KONE access rights folder of a controller and its three fixed child folders, one for
 * each right type code in RightTypeFolders. The folder node needs no server call, because its
 * child count is the length of that table. The child listing asks the rights proxy service for one
 * count per type. Adding is switched off here: the node is not addable, the add dialog result is
 * NotSet and AddChildNodeAndSelectIt does nothing. ShowDocumentView opens a single shared
 * master-details document rather than one per controller.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using System;
    using System.Drawing;
    using System.Linq;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// The KONE access rights folder of a KONE access controller (node id: the controller): its children are the
    /// folders of the three kinds of rights (access grid, profile, profile collection) with their counts.
    /// </summary>
    public class RootKoneAccessRightsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootKoneAccessRightsTreeNodeView>,
        IRootKoneAccessRightsTreeNodeViewPresenter, IRootKoneAccessRightsTreeNodeViewEvents
    {
        private const string KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY = "kone_rights";

        /// <summary>The kinds of rights, each with the view of its folder.</summary>
        private static readonly Tuple<byte, Type>[] RightTypeFolders =
        {
            Tuple.Create((byte)0, typeof(IRootKoneAccessGridRightsTreeNodeView)),
            Tuple.Create((byte)1, typeof(IRootKoneProfileRightsTreeNodeView)),
            Tuple.Create((byte)2, typeof(IRootKoneProfileCollectionRightsTreeNodeView))
        };

        private readonly TreeNodeImage[] _usedNodeImages;

        public RootKoneAccessRightsTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The image is picked by the KoneRights system object type, the same value that
            // SystemObjectCode returns.
            _usedNodeImages = new[]
            {
                new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.KoneRights), Key = KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY }
            };
        }

        /// <summary>
        /// Hides the base View behind the node's own interface; the getter casts base.View and
        /// throws InvalidCastException if a view of another type was set through the base.
        /// </summary>
        public new IRootKoneAccessRightsTreeNodeView View
        {
            get { return (IRootKoneAccessRightsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        public override short SystemObjectCode => (short)SystemObjectType.KoneRights;

        public TreeNodeData GetNodeData()
        {
            // Refreshes through the current state, then returns whatever NodeData holds
            // afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // Reloads NodeData directly and ignores the result code; on Error, NodeData keeps its
            // old value.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                var controllerId = (int)View.GetNodeId();
                // The server is not asked here, so the count is always the table length of 3, even
                // when a right type has no rights.
                NodeData = new TreeNodeData
                {
                    Caption = SystemObjectNames.KoneAccessRightsPlural,
                    ChildNodesCount = RightTypeFolders.Length,
                    Id = controllerId,
                    ImageKey = KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY,
                    ViewType = typeof(IRootKoneAccessRightsTreeNodeView)
                };
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Fetched before the try, so a failure getting the service reaches the caller instead
            // of LastException.
            var rights = Services.GetService<IServerProxy>().GetService<IKoneAccessRightsProxyService>();
            try
            {
                var controllerId = (int)View.GetNodeId();
                // All three children carry the controller id as both Id and ParentIdentity and
                // differ only in caption, count and ViewType, so they are told apart by view type.
                // CountByRightType runs once per entry, three calls in all. A failure in any call
                // leaves ChildNodesData as it was and returns Error.
                ChildNodesData = RightTypeFolders.Select(folder => new TreeNodeData
                {
                    Caption = folder.Item1.GetLocalizedName(),
                    ChildNodesCount = rights.CountByRightType(controllerId, folder.Item1),
                    Id = controllerId,
                    ImageKey = KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY,
                    ViewType = folder.Item2,
                    ParentIdentity = controllerId
                }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception exception)
            {
                LastException = exception;
                return GetDataFromDatasourceResult.Error;
            }
        }

        public override TreeNodeImage[] GetUsedNodeImages() => _usedNodeImages;

        /// <summary>
        /// Together with the two members below, this turns off adding under this folder.
        /// </summary>
        public override bool IsSelectedAddAbleNode() => false;

        public override AddViewDialogResult ShowModalAddingView() => AddViewDialogResult.NotSet;

        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>Opens the KONE access rights document, as the main window does.</summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // A null id names the instance, so every controller's folder reuses the same document;
            // a new one is created only when none is open.
            var presenter = viewPresenterManager.GetPresenterInstance<Dratara.Racs.Application.Presenters.StandardView.KoneAccessRightsMasterDetailsViewPresenter>(null) ??
                            viewPresenterManager.CreatePresenterInstance<Dratara.Racs.Application.Presenters.StandardView.KoneAccessRightsMasterDetailsViewPresenter>(null);
            // Passes All with no controller id, so the document is not narrowed to this node's
            // controller.
            presenter.ShowView(ShowMode.Default, new Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParameters { ParametersType = Dratara.Application.Presenters.StandardView.Core.MasterDetailsViewParametersType.All });
        }
    }
}
