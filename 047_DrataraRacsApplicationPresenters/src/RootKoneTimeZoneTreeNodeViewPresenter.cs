/*
 * Presenter for the root tree node that lists one controller's time zones, using the node id from
 * the view as the controller id. Root data holds a count from the time zone proxy service.
 * Children come from GetByControllerId, each as a leaf, with missed zones shown struck out and
 * gray. ShowDocumentView opens a master-details view of the controller's zones, reusing a
 * presenter keyed by the node id. AddChildNodeAndSelectIt loads the zone with LastAddedRowId into
 * NodeData before handing over to the base. The data-source methods store errors in LastException,
 * while ShowDocumentView lets them propagate.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Commands;
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.StandardView;
    using Dratara.Application.Presenters.StandardView.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Dratara.Domain.Security;
    using Dratara.Infrastructure.Logging;
    using Dratara.Racs.Application.Presenters.StandardView;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using Dratara.Racs.Domain.MainModule.Localization;
    using System;
    using System.Drawing;
    using System.Linq;
    using Dratara.Infrastructure.Utils.Extensions;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Презентер корневого узла часовых зон для контроллера.
    /// </summary>
    public class RootKoneTimeZoneTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootKoneTimeZoneTreeNodeView>, IRootKoneTimeZoneTreeNodeViewPresenter, IRootKoneTimeZoneTreeNodeViewEvents
    {
        #region Константы.
        /// <summary>
        /// Ключ изображения узла дерева часовых зон для контроллера.
        /// </summary>
        private const string KONE_TIME_ZONE_FOLDER_IMAGE_KEY = "kone_time_zone";
        #endregion

        #region Переменные.
        /// <summary>
        /// Изображения узлов, используемы в узле.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        private AddViewDialogResult _modalAddingViewResult;
        #endregion

        #region Конструкторы.
        public RootKoneTimeZoneTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // One image under the key "kone_time_zone", shared through ImageKey by the root, the
            // children and the added node.
            _usedNodeImages = new TreeNodeImage[] { new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.KoneTimeZone), Key = KONE_TIME_ZONE_FOLDER_IMAGE_KEY }};
        }
        #endregion
        
        #region Методы.
        #region IObservableObject.
        /// <summary>
        /// Получить данные корневого узла из источника данных.
        /// </summary>
        /// <returns>результат выполнения.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService koneTimeZoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            try
            {
                // The node id, cast to int, is the controller id. Reading it inside the try turns
                // a view failure into Failed.
                var koneControllerId = (int)View.GetNodeId();
                // This count fills ChildNodesCount of the root without loading the zones.
                var allZones = koneTimeZoneProxyService.Count(koneControllerId);

                // The caption is the fixed plural name, not tied to the controller. Id holds the
                // controller id.
                NodeData = new TreeNodeData { Caption = SystemObjectNames.KoneTimeZonePlural, ChildNodesCount = allZones, Id = koneControllerId, ImageKey = KONE_TIME_ZONE_FOLDER_IMAGE_KEY, ViewType = typeof(IRootKoneTimeZoneTreeNodeView) };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception lastException)
            {
                LastException = lastException;
                return GetDataFromDatasourceResult.Failed;
            }
        }
        #endregion

        #region IRootTreeNodeViewPresenter.
        public override bool IsSelectedAddAbleNode()
        {
            return true;
        }

        public override AddViewDialogResult ShowModalAddingView()
        {
            // Always reports NotReady, whatever the node or view state.
            return AddViewDialogResult.NotReady;
        }

        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService koneTimeZoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            try
            {
                // Fetches the zone whose id is in LastAddedRowId and replaces NodeData with a leaf
                // for it, so the base call sees the new zone's data.
                KoneTimeZone addedZone = koneTimeZoneProxyService.GetListItemById(LastAddedRowId);
                NodeData = new TreeNodeData { Caption = addedZone.Name.PrefixWith(addedZone.ID), ChildNodesCount = 0, Id = addedZone.ID, ImageKey = KONE_TIME_ZONE_FOLDER_IMAGE_KEY, ViewType = typeof(IKoneTimeZoneTreeNodeView) };
                // The base call is inside the try, so its exceptions are also kept in
                // LastException and never reach the caller.
                base.AddChildNodeAndSelectIt();
            }
            catch (Exception lastException)
            {
                LastException = lastException;
            }
        }

        /// <summary>
        /// Обработчик события - Показать форму с содержимым.
        /// </summary>
        public override void ShowDocumentView()
        {
            var serverProxy = Services.GetService<IServerProxy>();

            // The node id is used both to look up the controller and to build the presenter key.
            // This method has no try, so lookup errors propagate.
            var nodeId = (int)View.GetNodeId();
            IVirtualControllerProxyService controllersProxyService = serverProxy.GetService<IVirtualControllerProxyService>();
            var koneController = controllersProxyService.GetById(nodeId);
            // For a controller named "Door1" the caption becomes "Door1_" followed by the plural
            // time zone name.
            var viewCaption = koneController.Name + "_" + SystemObjectNames.KoneTimeZonePlural;

            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            // The key is built from the node id, for example "5_KoneTimeZone" for node 5. An
            // existing presenter with that key is reused, and one is created only when none is
            // found.
            var viewPresenter = viewPresenterManager.GetPresenterInstance<IKoneTimeZoneMasterDetailsViewPresenter>($"{nodeId}_KoneTimeZone") ?? viewPresenterManager.CreatePresenterInstance<IKoneTimeZoneMasterDetailsViewPresenter>($"{nodeId}_KoneTimeZone");

            // Id carries the controller id, and WithNodeData marks the parameters as carrying node
            // data.
            var viewParameters = new MasterDetailsViewParameters { Id = nodeId, Caption = viewCaption, ParametersType = MasterDetailsViewParametersType.WithNodeData };
            viewPresenter.ShowView(ShowMode.ViewSingle, viewParameters);
        }

        /// <summary>
        /// Получить данные дочерних узлов из источника данных.
        /// </summary>
        /// <returns>результат выполнения.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Read before the try, so an exception from the view here reaches the caller.
            var koneControllerId = (int)View.GetNodeId();

            var serverProxy = Services.GetService<IServerProxy>();
            IKoneTimeZoneProxyService koneTimeZoneProxyService = serverProxy.GetService<IKoneTimeZoneProxyService>();
            try
            {
                // Unlike the rights group presenter, no filter is applied: every zone returned for
                // the controller becomes a child.
                var currentlyData = koneTimeZoneProxyService.GetByControllerId(koneControllerId).ToList();

                // Each zone becomes a leaf with its name passed through PrefixWith with the id.
                // Missed zones get strikeout italic and gray text. Gray is set for all zones but
                // applied only where UseForeColor is true.
                ChildNodesData = currentlyData.ConvertAll(TimeZone => new TreeNodeData { Caption = TimeZone.Name.PrefixWith(TimeZone.ID), ChildNodesCount = 0, Id = TimeZone.ID, ImageKey = KONE_TIME_ZONE_FOLDER_IMAGE_KEY, UseFontStyle = TimeZone.Missed, FontStyle = TimeZone.Missed ? FontStyle.Strikeout | FontStyle.Italic : FontStyle.Regular, UseForeColor = TimeZone.Missed, ForeColor = Color.Gray, ViewType = typeof(IKoneTimeZoneTreeNodeView) }).ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception lastException)
            {
                LastException = lastException;
                return GetDataFromDatasourceResult.Failed;
            }
        }

        /// <summary>
        /// Получить изображения, используемые в узле.
        /// </summary>
        /// <returns>Изображения, используемые в узле.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // The same array instance is returned every time.
            return _usedNodeImages;
        }
        #endregion

        #region IRootTimeZoneTreeNodeViewPresenter.
        /// <summary>
        /// Представление.
        /// </summary>
        public IRootKoneTimeZoneTreeNodeView View
        {
            get
            {
                return (IRootKoneTimeZoneTreeNodeView)base.View;
            }
            set
            {
                base.View = (IRootKoneTimeZoneTreeNodeView)value;
            }
        }

        /// <summary>
        /// Получить данные корневого узла из источника данных и обновить представление.
        /// </summary>
        /// <returns>Данные корневого узла.</returns>
        public TreeNodeData GetNodeData()
        {
            // Refreshes the view through the current state first, then returns NodeData as it
            // stands after that refresh.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Получить данные корневого узла из источника данных без обновления представления.
        /// </summary>
        /// <returns>Данные корневого узла.</returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result is ignored, so after a failure the earlier NodeData is returned and the
            // error is only in LastException.
            GetNodeDataFromDatasource();
            return NodeData;
        }
        #endregion
        #endregion

		#region BaseTreeNodeViewPresenter.
		/// <summary>
		/// The system object code.
		/// </summary>
		public override short SystemObjectCode
		{
			get
			{
				// Matches the code used in the constructor to load the node image.
				return (short)SystemObjectType.KoneTimeZone;
			}
		}

		/// <summary>
		/// Сортировать дочерние узлы по заголовку.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				// Asks the server on each read, so the sort choice follows the current system
				// parameter. Only the Name field gives true.
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
				return sortByField == SortByField.Name;
			}
		}
		#endregion
    }
}
