/*
 * Presents the root tree node that groups access rights. The root node's own data is fixed and
 * built locally. When the node is expanded, the presenter asks server proxy services how many
 * basic rights, advanced rights and access rights groups exist. Each count is only fetched when
 * the command permission cache allows browsing that object and, for groups, when the operator's
 * scope is global. The scope also decides whether the children are three nodes (groups, basic,
 * advanced) or two (basic, advanced). Adding opens a modal add dialog, whose result comes back
 * through a callback into a field.
 */
using System;
using System.Drawing;
using Dratara.Application.Commands;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.TreeView.Common;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Views.Core;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Application.Views.TreeView.Common.TreeNode;
using Dratara.Domain.Common.Model;
using Dratara.Infrastructure.Data.Concurrency;
using Dratara.Racs.Application.Presenters.StandardView;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Application.Views.TreeView.Common;
using Dratara.Racs.Domain.Common;
using Dratara.Racs.Domain.Common.Model.Database;
using Dratara.Racs.Domain.Communication;
using Dratara.Racs.Domain.MainModule.Localization;
using Dratara.Racs.Domain.MainModule.TreeView.Root;
using Dratara.Domain.Core;
namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Presenter pro práva.
    /// </summary>
    public class RootAccessRightsesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessRightsTreeNodeView>, IRootAccessRightsesTreeNodeViewPresenter, IRootAccessRightsTreeNodeViewEvents
    {
        #region Constants

        /// <summary>
        /// Image key shared by the root node, the basic and advanced child nodes, and the
        /// access-right entry in _usedNodeImages.
        /// </summary>
        private const string ACCESS_RIGHTS_FOLDER = "access_right";
        private const string ACCESS_RIGHTS_GROUP_IMAGE_KEY = "access_rights_group";

        #endregion Constants

        #region Private fields

        /// <summary>
        /// Built once in the constructor, and the same array is returned by every GetUsedNodeImages
        /// call. Its two keys are the only ImageKey values this presenter assigns to nodes.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        /// <summary>
        /// Written only by AddDialogResultCallback and read by ShowModalAddingView, so it carries
        /// the last result the callback stored.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion Private fields

        #region Constructors

        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="services"></param>
        /// <param name="viewRunParameters"></param>
        public RootAccessRightsesTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, String viewRunParameters) : base(services, viewRunParameters)
        {
            // Each image is fetched from the system image service by system object code and paired
            // with the key that node data uses. This is why every ImageKey set below resolves to
            // an image.
            _usedNodeImages = new TreeNodeImage[] {
                new TreeNodeImage() { Image=(Image)GetSystemImageService().GetRasterSystemObjectImage((short)RacsSystemObjectCodes.AccessRight, null), Key=ACCESS_RIGHTS_FOLDER },
                new TreeNodeImage() { Image=(Image)GetSystemImageService().GetRasterSystemObjectImage((short)RacsSystemObjectCodes.AccessRightsGroup, null), Key=ACCESS_RIGHTS_GROUP_IMAGE_KEY },
            };
        }

        #endregion Constructors

        #region Public methods

        /// <summary>
        /// Načte data pro node z datového zdroje
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            try
            {
                // The root stands for no single record, so Id is null. ChildNodesCount is the
                // constant 3, set without asking the server.
                this.NodeData = new TreeNodeData()
                {
                    Caption = SystemObjectNames.AccessRightsPlural,
                    ChildNodesCount = 3,
                    Id = null,
                    ImageKey = ACCESS_RIGHTS_FOLDER,
                    ViewType = typeof(IRootAccessRightsTreeNodeView),
                };

                // Root data never touches the datasource, so this branch is the normal outcome.
                return GetDataFromDatasourceResult.Successfully;
            }
            catch (Exception e)
            {
                // Errors are not rethrown. The caller learns of failure from the WithException
                // result and reads the cause from LastException.
                LastException = e;
                return GetDataFromDatasourceResult.WithException;
            }
        }

        /// <summary>
        /// Určuje, zda je node, s daty z datového zdroje, na níž je odkaz v presenteru, přidávací
        /// </summary>
        /// <returns></returns>
        public override bool IsSelectedAddAbleNode()
        {
            // The root node always offers adding, whatever the operator's scope or permissions.
            return true;
        }

        /// <summary>
        /// Zobrazí modální dialogové okno s formulářem pro přidání záznamu.
        /// </summary>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // The add form gets its own presenter from the manager. Its AddedRowId is read after
            // the dialog closes.
            var presenter = viewPresenterManager.CreatePresenterInstance<IAccessRightsAddViewPresenter>();
            
            // ShowModalAddingView reads _modalAddingViewResult straight after this call, so it
            // relies on the callback having stored the dialog result by then.
            presenter.ShowDialog(new DialogResultCallback(AddDialogResultCallback));
            // LastAddedRowId is only updated when the user confirmed with OK. A cancelled dialog
            // leaves the previous id in place.
            if (_modalAddingViewResult == AddViewDialogResult.OK)
                this.LastAddedRowId = presenter.AddedRowId;

            return _modalAddingViewResult;
        }

        private void AddDialogResultCallback(Object result)
        {
            // The callback argument must be an AddViewDialogResult. Any other object makes this
            // cast throw.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Zobrazí dokumentové okno s datovým záznamem node.
        /// </summary>
        public override void ShowDocumentView()
        {
        }

        /// <summary>
        /// Přidá potomky aktuálního node do node view (metoda pro asynchronní operaci).
        /// </summary>
        public override void AddChildNodesToView()
        {
            // ChildNodesData must already be filled by GetChildNodesDataFromDatasource. This
            // method only pushes it into the view.
            View.AddChildNodes(ChildNodesData);
        }

        /// <summary>
        /// Načte data pro potomky aktuálního node z datového zdroje.
        /// </summary>
        /// <returns></returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // The proxy lookups sit outside the try block, so a failure here propagates to the
            // caller instead of becoming WithException.
            var proxyServer = Services.GetService<IServerProxy>();
            var accessRightsProxyService = proxyServer.GetService<IAccessRightsProxyService>();
            var accessRightsGroupProxyService = proxyServer.GetService<IAccessRightsGroupProxyService>();

            // The counts start at zero, so a category the operator may not browse still gets a
            // node, shown with zero children.
            int groupChildrenCount = 0;
            int basicChildrenCount = 0;
            int advancedChildrenCount = 0;

            try
            {
                CommandPermissionCache permissionCache = CommandPermissionCache.Instance;
                // A single AccessRight browse permission gates both the basic and the advanced
                // count. Without it, both stay 0.
                if (permissionCache.HasPermission((short)RacsSystemObjectCodes.AccessRight, (short)RacsPersistentCommandCodes.Browse) == CommandState.Enabled)
                {
                    basicChildrenCount = accessRightsProxyService.CountOfBasic();
                    advancedChildrenCount = accessRightsProxyService.CountOfAdvanced();
                }
                // Groups need the browse permission and global scope together. For example, a
                // global operator without group browse permission still sees the groups node, with
                // count 0.
                if (permissionCache.HasPermission((short)RacsSystemObjectCodes.AccessRightsGroup, (short)RacsPersistentCommandCodes.Browse) == CommandState.Enabled &&
                    CurrentOperator.Scope == Dratara.Domain.Security.Enums.OperatorScopeType.Global)
                {
                    // The counter starts at zero, so this addition has the same effect as an
                    // assignment.
                    groupChildrenCount += accessRightsGroupProxyService.Count();
                }

                // Scope decides the node set. Global gives three children, with groups first; any
                // other scope gives two.
                if (CurrentOperator.Scope == Dratara.Domain.Security.Enums.OperatorScopeType.Global)
                {
                    this.ChildNodesData = new TreeNodeData[] {
                        new TreeNodeData() {
                            // Every category node gets Id -1, because it groups records rather
                            // than representing one. The ViewType picks the presenter used for
                            // that branch.
                            Caption = SystemObjectNames.AccessRightsGroupPlural,
                            ChildNodesCount = groupChildrenCount,
                            Id = -1,
                            ImageKey = ACCESS_RIGHTS_GROUP_IMAGE_KEY,
                            ViewType = typeof(IRootAccessRightsGroupsTreeNodeView),
                        },
                        new TreeNodeData() {
                            Caption = SystemObjectNames.AccessRightsBasicPlural,
                            ChildNodesCount = basicChildrenCount,
                            Id = -1,
                            ImageKey = ACCESS_RIGHTS_FOLDER,
                            ViewType = typeof(IRootAccessRightsBasicTreeNodeView),
                        },
                        new TreeNodeData() {
                            Caption = SystemObjectNames.AccessRightsAdvancedPlural,
                            ChildNodesCount = advancedChildrenCount,
                            Id = -1,
                            ImageKey = ACCESS_RIGHTS_FOLDER,
                            ViewType = typeof(IRootAccessRightsAdvancedTreeNodeView),
                        }
                };

                    return GetDataFromDatasourceResult.Successfully;
                }
                else
                {
                    // For non-global operators the groups node is left out entirely, and
                    // groupChildrenCount, which stayed 0, goes unused.
                    this.ChildNodesData = new TreeNodeData[] {
                        new TreeNodeData() {
                            Caption = SystemObjectNames.AccessRightsBasicPlural,
                            ChildNodesCount = basicChildrenCount,
                            Id = -1,
                            ImageKey = ACCESS_RIGHTS_FOLDER,
                            ViewType = typeof(IRootAccessRightsBasicTreeNodeView),
                        },
                        new TreeNodeData() {
                            Caption = SystemObjectNames.AccessRightsAdvancedPlural,
                            ChildNodesCount = advancedChildrenCount,
                            Id = -1,
                            ImageKey = ACCESS_RIGHTS_FOLDER,
                            ViewType = typeof(IRootAccessRightsAdvancedTreeNodeView),
                        }
                    };
                    return GetDataFromDatasourceResult.Successfully;
                }
            }
            catch (Exception e)
            {
                // Errors from the server count calls land here. ChildNodesData keeps whatever it
                // held before this call.
                LastException = e;
                return GetDataFromDatasourceResult.WithException;
            }
        }

        /// <summary>
        /// Získá všechny ikony které se používají pro node aktuálního typu v rámci celého stromu.
        /// </summary>
        /// <returns></returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the shared array built in the constructor rather than a fresh copy.
            return _usedNodeImages;
        }

        #endregion Public methods

        #region Public properties

        /// <summary>
        /// Get/Set view implementující IBaseTreeNodeView
        /// </summary>
        public new IRootAccessRightsTreeNodeView View { get => (IRootAccessRightsTreeNodeView)base.View; set => base.View = value; }

        #endregion Public properties

        #region IRootAccessRightsTreeNodePresenter Members

        public TreeNodeData GetNodeData()
        {
            // Goes through the current state to refresh the view from the datasource first, then
            // returns the NodeData that refresh left behind.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Vrací data daného node z datového modelu, bez načtení dat do view.
        /// Předpoklad je, že view je již aktualizováno.(zavoláno UpdateViewFromDatasource před tímto voláním)
        /// </summary>
        /// <returns></returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The load result is discarded. If loading fails, NodeData keeps its earlier value and
            // the error is left only in LastException.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        #endregion IRootAccessRightsTreeNodePresenter Members

        #region IRootAccessRightsTreeNodePresenterActions

        public override short SystemObjectCode
        {
            // Uses the same AccessRight code that gates the basic and advanced counts in
            // GetChildNodesDataFromDatasource.
            get { return (short)RacsSystemObjectCodes.AccessRight; }
        }

        #endregion IRootAccessRightsTreeNodePresenterActions

        #region IRootAccessRightsTreeNodePresenterActionsBrowse

        #region IRootAccessRightsTreeNodePresenterCommandActions

        /// <summary>
        /// Událost přidání bezpečnostního práva nového role.
        /// </summary>
        public void OnAddAccessRightsBasic()
        {
        }

        /// <summary>
        /// Událost přidání bezpečnostního práva roli.
        /// </summary>
        public void OnAddAccessRightsAdvanced()
        {
        }

        #endregion IRootAccessRightsTreeNodePresenterCommandActions

        #endregion IRootAccessRightsTreeNodePresenterActionsBrowse
    }
}
