/*
 * Abstract presenter for a root tree node that shows one controller's rights of a single type,
 * which subclasses choose through KoneRightType. The node id read from the view serves as the
 * controller id. GetNodeDataFromDatasource asks the rights proxy service for a count to fill the
 * root node. GetChildNodesDataFromDatasource loads the controller's rights, keeps those of the
 * matching type and turns each into a leaf node. Both methods store any exception in LastException
 * and return Failed instead of throwing. The add dialog reports NotReady and
 * AddChildNodeAndSelectIt is empty.
 */
namespace Dratara.Racs.Application.Presenters.TreeView
{
    using Dratara.Application.Presenters.Core;
    using Dratara.Application.Presenters.TreeView.Core;
    using Dratara.Application.Services.Core;
    using Dratara.Application.Services.Core.ServerProxy;
    using Dratara.Application.Views.TreeView.Core;
    using Dratara.Application.Views.TreeView.Core.TreeNode;
    using Dratara.Domain.Core;
    using Dratara.Racs.Application.Services.Data;
    using Dratara.Racs.Application.Views.TreeView;
    using Dratara.Racs.Domain.MainModule.Entities;
    using System;
    using System.Drawing;
    using System.Linq;
    using Dratara.Infrastructure.Utils.Extensions;
    using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

    /// <summary>
    /// Презентер корневого узла группы прав доступа для контроллера.
    /// </summary>
    public abstract class RootKoneRightsGroupTreeNodeViewPresenter<T> : RootTreeNodeViewPresenter<T>, IRootKoneRightsGroupTreeNodeViewPresenter, IRootKoneRightsGroupTreeNodeViewEvents where T : IRootTreeNodeView
    {
        #region Константы.
        /// <summary>
        /// Ключ изображения узла дерева группы прав для контроллера.
        /// </summary>
        private const string KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY = "kone_rights";
        #endregion

        #region Переменные.
        /// <summary>
        /// Изображения узлов, используемы в узле.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;
        #endregion

        #region Свойства.
        /// <summary>
        /// Тип прав.
        /// </summary>
        public abstract byte KoneRightType { get; }
        #endregion

        #region IRootKoneRightsGroupTreeNodePresenter.
        /// <summary>
        /// Представление.
        /// </summary>
        public IRootKoneRightsGroupTreeNodeView View
        {
            get
            {
                return (IRootKoneRightsGroupTreeNodeView)base.View;
            }
            set
            {
                base.View = (IRootKoneRightsGroupTreeNodeView)value;
            }
        }

        /// <summary>
        /// Получить данные корневого узла из источника данных и обновить представление.
        /// </summary>
        /// <returns>Данные корневого узла.</returns>
        public TreeNodeData GetNodeData()
        {
            // Goes through CurrentState so the view is refreshed from the data source, then
            // returns whatever NodeData holds afterwards.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Получить данные корневого узла из источника данных без обновления представления.
        /// </summary>
        /// <returns>Данные корневого узла.</returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The result of GetNodeDataFromDatasource is ignored. On failure the previous NodeData
            // is returned, or null if it was never set, and the error sits only in LastException.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Обработчик события - Показать форму с содержимым.
        /// </summary>
        public override void ShowDocumentView()
        {
        }
        #endregion

        #region Конструкторы.
        protected RootKoneRightsGroupTreeNodeViewPresenter(IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Built once per presenter: a single image under the key "kone_rights". The root node
            // and every child node set ImageKey to the same key, so they all share this image.
            _usedNodeImages = new TreeNodeImage[] { new TreeNodeImage { Image = (Image)GetSystemImageService().GetRasterSystemObjectImage((short)SystemObjectType.KoneRights), Key = KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY } };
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
            IKoneAccessRightsProxyService controllersProxyService = serverProxy.GetService<IKoneAccessRightsProxyService>();
            try
            {
                // The node id is cast to int and used as the controller id. It is read inside the
                // try, so a failing view lookup also ends as Failed.
                var koneControllerId = (int)View.GetNodeId();
                // This count becomes ChildNodesCount of the root, without loading the rights
                // themselves.
                var allRights = controllersProxyService.CountByRightType(koneControllerId, KoneRightType);

                // The caption comes from the right type through GetLocalizedName. Id is the
                // controller id, not the id of any right.
                NodeData = new TreeNodeData { Caption = KoneRightType.GetLocalizedName(), ChildNodesCount = allRights, Id = koneControllerId, ImageKey = KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY, ViewType = GetViewType() };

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
            return AddViewDialogResult.NotReady;
        }

        public override void AddChildNodeAndSelectIt()
        {
        }

        /// <summary>
        /// Получить данные дочерних узлов из источника данных.
        /// </summary>
        /// <returns>результат выполнения.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Unlike the root data method, the id is read before the try, so an exception from the
            // view here reaches the caller.
            var koneControllerId = (int)View.GetNodeId();
            
            var serverProxy = Services.GetService<IServerProxy>();
            IKoneAccessRightsProxyService koneAccessRightsProxyService = serverProxy.GetService<IKoneAccessRightsProxyService>();
            try
            {
                // All rights of the controller are fetched and then filtered on the client by
                // KoneType. For example, rights with types 0, 0 and 1 give two children under the
                // type 0 root and one under the type 1 root.
                var currentlyData = koneAccessRightsProxyService.GetByControllerId(koneControllerId).Where(r => r.KoneType == KoneRightType).ToList();

                // Every child is a leaf with ChildNodesCount 0. Missed rights get a strikeout
                // italic font and gray text. For other rights UseFontStyle and UseForeColor are
                // false, so the gray ForeColor is set but not applied. The caption is the name
                // passed through PrefixWith with the id.
                ChildNodesData = currentlyData.ConvertAll(accessRight => new TreeNodeData { Caption = accessRight.Name.PrefixWith(accessRight.ID), ChildNodesCount = 0, Id = accessRight.ID, ImageKey = KONE_ACCESS_RIGHTS_FOLDER_IMAGE_KEY, UseFontStyle = accessRight.Missed, FontStyle = accessRight.Missed ? FontStyle.Strikeout | FontStyle.Italic : FontStyle.Regular, UseForeColor = accessRight.Missed, ForeColor = Color.Gray, ViewType = typeof(IKoneAccessRightsTreeNodeView) }).ToArray();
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
            // Returns the same array instance on every call, so a change made by a caller shows up
            // in later calls.
            return _usedNodeImages;
        }
        #endregion
        #endregion

        /// <summary>
        /// Supplied by each subclass as the view interface type for the root node.
        /// </summary>
        public abstract Type GetViewType();

		#region BaseTreeNodeViewPresenter.
		/// <summary>
		/// The system object code.
		/// </summary>
		public override short SystemObjectCode
		{
			get
			{
				// The same code is used in the constructor to fetch the node image.
				return (short)SystemObjectType.KoneRights;
			}
		}

		/// <summary>
		/// Сортировать дочерние узлы по заголовку.
		/// </summary>
		protected override bool SortChildsByCaption
		{
			get
			{
				// The system parameter is read from the server on every access, so a changed
				// setting applies at the next read. The result is true only when the sort field is
				// Name.
				var serverProxy = Services.GetService<IServerProxy>();
				var systemParametersService = serverProxy.GetService<ISystemParametersService>();
				SortByField sortByField = systemParametersService.GetNavigationTreeSortByField();
				return sortByField == SortByField.Name;
			}
		}
		#endregion
    }
}
