/*
 * Presents the root tree node that groups access-control visitors: it loads its own caption and
 * child count, the visitor child list, and the images those nodes use. Data comes from
 * IAccessUserPersonProxyService, obtained through the server proxy on each call. Adding a child is
 * a two-step sequence: ShowModalAddingView runs the add dialog and stores the new row id in
 * LastAddedRowId, and AddChildNodeAndSelectIt then reads that id to build the new child node.
 * Failures in data calls are caught and kept in LastException instead of being thrown.
 */
using System;
using System.Drawing;
using System.Linq;
using Dratara.Application.Commands.CommandManager;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Core;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Представитель корневого основного узла зоны разграничения прав доступа, представляющий посетителей
    /// </summary>
    public class RootAccessUserVisitorsTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootAccessUserVisitorsTreeNodeView>,
        IRootAccessUserVisitorsTreeNodeViewPresenter, IRootAccessUserVisitorsTreeNodeViewEvents
    {
        #region ============================================ ПРИВАТНЫЕ ПОЛЯ ========================================

        /// <summary>
        /// Идентификатор образа - папки-посетители 
        /// </summary>
        private const string ACCESS_USER_VISITOR_FOLDER = "visitor";

        /// <summary>
        /// Идентификатор образа - посетителя 
        /// </summary>
        protected const string ACCESS_USER_VISITOR = "visitor";

        /// <summary>
        /// Используемые типом дочерних узлов образы
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Результат диалогового добавления нового посетителя
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        #endregion ==========================================================================================================

        #region =================================================== КОНСТРУКТОР ========================================

        /// <summary>
        /// Инициализирует класс начальными значениями
        /// </summary>
        /// <param name="services">Сервисы</param>
        /// <param name="viewRunParameters">Строковая последовательность, содержащая передаваемые представлению параметры, разделённые тильдой</param>
        public RootAccessUserVisitorsTreeNodeViewPresenter(Dratara.Application.Services.Core.IServiceProvider services, string viewRunParameters)
            : base(services, viewRunParameters)
        {
            // Only one image is registered here, under the "visitor" key; since
            // ACCESS_USER_VISITOR_FOLDER holds the same value, the root node and its children both
            // resolve to this one image.
            _usedNodeImages = new TreeNodeImage[] { 
                new TreeNodeImage()
                    {
                        // The code 1029 is the same value this presenter returns as
                        // SystemObjectCode and sets as ParentType on child nodes.
                        Image = (Image)GetSystemImageService().GetRasterSystemObjectImage(
                                1029),
                        Key = ACCESS_USER_VISITOR
                    }
                };
        }

        #endregion =========================================================================================================

        #region ============ РЕАЛИЗАЦИЯ МЕТОДОВ И СВОЙСТВ, ДЕФИНИРОВАННЫХ В БАЗОВОМ ПРЕДСТАВИТЕЛЕ ДЕРЕВА ===============

        /// <summary>
        /// Получает данные из источника данных и сохраняет полученные данные
        /// </summary>
        /// <returns>Результат получения данных из источника данных</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            // The services are resolved again on every call rather than cached in fields, so each
            // refresh uses whatever the service provider currently returns.
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IAccessUserPersonProxyService>();

            // Any exception from the count query lands in the catch below, so the caller sees an
            // Error result and not a thrown exception.
            try
            {
                // Id is null because the root node stands for no single record; ChildNodesCount
                // comes from the server-side count, not from loading the list.
                NodeData = new TreeNodeData
                           {
                               Caption = SystemObjectNames.AccessUserVisitorPlural,
                               ChildNodesCount = dataService.VisitorsCount(),
                               Id = null,
                               ImageKey = ACCESS_USER_VISITOR_FOLDER,
                               ViewType = typeof(IRootAccessUserVisitorsTreeNodeView)
                           };

                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // LastException keeps the failure so a later step can report it; the earlier
                // NodeData value is left unchanged in this case.
                LastException = e;

                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Выбран ли такой узел, к которому можно добавить дочерний узел
        /// </summary>
        /// <returns>Результат проверки</returns>
        public override bool IsSelectedAddAbleNode()
        {
            // The root always allows adding a child, with no check of the current selection.
            return true;
        }

        /// <summary>
        /// Выбран ли такой узел, тип которого позволяет его редактировать
        /// </summary>
        /// <returns>Результат проверки</returns>
        public override bool IsSelectedEditableNode()
        {
            // Editing is likewise always allowed at this level.
            return true;
        }

        /// <summary>
        /// Вызывает и отображает представление диалогового добавления посетителя и возвращает полученный результат
        /// </summary>
        /// <returns>Результат полученного добавления</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // A new add-dialog presenter is created on each call, so no state carries over from an
            // earlier dialog.
            var accessUserVisitorAddViewPresenter = viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorAddViewPresenter>();

            // AddDialogResultCallback writes the dialog outcome into _modalAddingViewResult; the
            // check below reads that field once ShowDialog has returned.
            accessUserVisitorAddViewPresenter.ShowDialog(AddDialogResultCallback);

            // The added row id is copied only on Success, so after Cancel or Error LastAddedRowId
            // keeps its previous value.
            if(_modalAddingViewResult == AddViewDialogResult.Success)
            {
                LastAddedRowId = accessUserVisitorAddViewPresenter.AddedRowId;
            }

            // The caller uses this result to decide whether to go on to AddChildNodeAndSelectIt,
            // which depends on LastAddedRowId being set here.
            return _modalAddingViewResult;
        }

        /// <summary>
        /// Добавляет созданный дочерний узел к представлению и делает этот дочерний узел выбранным
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IAccessUserPersonProxyService>();
            try 
            {
                // Relies on LastAddedRowId having been set by a successful ShowModalAddingView;
                // the int cast and the lookup both run inside the try.
                var accessUserVisitor = dataService.GetVisitorListItemById((int)LastAddedRowId);

                // NodeData is overwritten with the new child's data rather than the root's,
                // because the base implementation called next builds the child from NodeData.
                NodeData = new TreeNodeData
                {
                    Caption = accessUserVisitor.Name.PrefixWith(accessUserVisitor.ID),
                    ChildNodesCount = 0,
                    Id = accessUserVisitor.ID,
                    ImageKey = ACCESS_USER_VISITOR,
                    ViewType = typeof(IAccessUserVisitorTreeNodeView)
                };

                // Called only once NodeData holds the child; if the lookup above throws, the base
                // step is skipped and no node is added.
                base.AddChildNodeAndSelectIt();
            }

            catch(Exception e) 
            {
                // The method returns nothing, so the caller can learn of a failure only through
                // LastException.
                LastException = e;
            }
        }

        /// <summary>
        /// Отображает представление документа для выбранного узла
        /// </summary>
        public override void ShowDocumentView()
        {
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();

            // An existing master-details presenter is reused when the manager returns one; a new
            // one is created only when that result is null.
            var accessUserVisitorMasterDetailsViewPresenter =
                viewPresenterManager.GetPresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>() ??
                viewPresenterManager.CreatePresenterInstance<IAccessUserVisitorMasterDetailsViewPresenter>();

            // ShowFull with the plural visitor caption opens the full visitor list, not a single
            // record.
            var parameters = new MasterDetailsViewParameters
            {
                Caption = SystemObjectNames.AccessUserVisitorPlural,
                ParametersType = MasterDetailsViewParametersType.ShowFull
            };

            accessUserVisitorMasterDetailsViewPresenter.ShowView(ShowMode.Normal, parameters);
        }

        /// <summary>
        /// Получает данные дочерних узлов из источника данных и сохраняет полученные данные
        /// </summary>
        /// <returns>Результат получения данных из источника данных</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            // Same service path as GetNodeDataFromDatasource, but here the full item list is
            // loaded instead of just the count.
            var serverProxy = Services.GetService<IServerProxy>();
            var dataService = serverProxy.GetService<IAccessUserPersonProxyService>();

            try
            {
                // ToList gives a List so ConvertAll can map each item; an empty result yields an
                // empty array, not null.
                var visitors = dataService.GetAllVisitorsComboBoxItems().ToList();
                // Each visitor becomes one node whose caption is built by PrefixWith from its name
                // and ID, the same as in AddChildNodeAndSelectIt. Listed children get
                // ChildNodesCount 1, while a freshly added child gets 0.
                ChildNodesData = visitors.ConvertAll(visitor => new TreeNodeData
                                                                {
                                                                    Caption = visitor.Name.PrefixWith(visitor.ID),
                                                                    ChildNodesCount = 1,
                                                                    Id = visitor.ID,
                                                                    ImageKey = ACCESS_USER_VISITOR,
                                                                    ViewType = typeof(IAccessUserVisitorTreeNodeView),
                                                                    ParentType = 1029
                                                                })
                                                              .ToArray();

                // ChildNodesData is replaced only when the whole load and mapping succeed.
                return GetDataFromDatasourceResult.Success;
            }
            catch (Exception e)
            {
                // On failure ChildNodesData keeps its previous contents and the error is kept for
                // reporting.
                LastException = e;

                return GetDataFromDatasourceResult.Error;
            }
        }

        /// <summary>
        /// Возвращает используемые типом дочерних узлов образы
        /// </summary>
        /// <returns>Используемые типом дочерних узлов образы</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            // Returns the array built once in the constructor, so every call hands back the same
            // instance.
            return _usedNodeImages;
        }

        #endregion ==========================================================================================================

        #region ========================= РЕАЛИЗАЦИЯ СВОЙСТВ, ДЕФИНИРОВАННЫХ В ИНТЕРФЕЙСЕ ПРЕДСТАВИТЕЛЯ ========================

        /// <summary>
        /// Представление узла
        /// </summary>
        public IRootAccessUserVisitorsTreeNodeView View
        {
            // Narrows the base view to this node's view interface; the cast throws if a view of
            // another type was assigned.
            get { return (IRootAccessUserVisitorsTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Возвращает данные узла
        /// </summary>
        /// <returns>Данные узла</returns>
        public TreeNodeData GetNodeData()
        {
            // The current state refreshes the view from the data source first, so the NodeData
            // returned reflects the reload the state performs.
            CurrentState.UpdateViewFromDatasource();

            return NodeData;
        }

        /// <summary>
        /// Системный код объекта
        /// </summary>
        public override short SystemObjectCode
        {
            // Fixed code shared with the image lookup in the constructor and the ParentType of
            // child nodes.
            get { return 1029; }
        }

        #endregion =======================================================================================================

        #region ================================================= ПЕРЕОПРЕДЕЛЕННЫЕ СВойства ============================
        
        /// <summary>
        /// Свойство, отвечающее за необходимость сортировать дочерние узлы по их наименованию. То есть, если сортировка 
        /// включена, то должны быть вызваны методы <see cref="ITreeNodeViewPresenter.SortChildNodesByName"/> и
        /// <see cref="ITreeNodeViewPresenter.RememberSortingChildNodes"/>.
        /// </summary>
        protected override bool SortChildsByCaption
        {
            get
            {
                // Evaluated on every read, so each sort decision fetches the current system
                // parameter from the server.
                var serverProxy = Services.GetService<IServerProxy>();
                var parametersService = serverProxy.GetService<ISystemParametersService>();

                // The setting is one sort field for the whole navigation tree, not a setting per
                // node.
                var field = parametersService.GetNavigationTreeSortByField();

                // Sorting by caption applies only when the field is Name; any other value disables
                // it.
                return field == SortByField.Name;
            }
        }

        #endregion

        #region ==================================== ПРИВАТНЫЕ МЕТОДЫ ==========================================================

        /// <summary>
        /// Обработчик вызова диалогового окна, запрашивающего добавление нового посетителя
        /// </summary>
        /// <param name="result">Результат добавления посетителя</param>
        private void AddDialogResultCallback(object result)
        {
            // The dialog passes an untyped object, cast directly to AddViewDialogResult; a value
            // of another type would throw InvalidCastException here.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        #endregion =====================================================================================================
    }
}
