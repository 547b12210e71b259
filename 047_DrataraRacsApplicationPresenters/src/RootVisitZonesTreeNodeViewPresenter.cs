using System;
using System.Collections.Generic;
using System.Linq;
using Dratara.Application.Presenters.Core;
using Dratara.Application.Presenters.StandardView.Core;
using Dratara.Application.Presenters.TreeView.Core;
using Dratara.Application.Services.Core.ServerProxy;
using Dratara.Application.Services.Data;
using Dratara.Application.Services.Images;
using Dratara.Application.Views.TreeView.Core;
using Dratara.Application.Views.TreeView.Core.TreeNode;
using Dratara.Infrastructure.Logging;
using Dratara.Infrastructure.Utils.Extensions;
using Dratara.Racs.Application.Presenters.StandardView.Common;
using Dratara.Racs.Application.Services.Data;
using Dratara.Racs.Application.Views.TreeView;
using Dratara.Racs.Domain.MainModule.Entities;
using Dratara.Racs.Domain.MainModule.Localization;
using IServiceProvider = Dratara.Application.Services.Core.IServiceProvider;

namespace Dratara.Racs.Application.Presenters.TreeView
{
    /// <summary>
    /// Описывает класс представления корневой вершины зон посещения.
    /// </summary>
    public class RootVisitZonesTreeNodeViewPresenter : RootTreeNodeViewPresenter<IRootVisitZonesTreeNodeView>,
                                                       IRootVisitZonesTreeNodeViewPresenter, IRootVisitZonesTreeNodeViewEvents
    {
        /// <summary>
        /// Ключ для изображения папки зон посещения.
        /// </summary>
        protected const string VISIT_ZONE_FOLDER = "visit_zone";

        /// <summary>
        /// Ключ для изображения зоны посещения.
        /// </summary>
        protected const string VISIT_ZONE = "visit_zone";
        /// <summary>
        /// Используемые изображения вершин.
        /// </summary>
        private readonly TreeNodeImage[] _usedNodeImages;

        /// <summary>
        /// Хранит результат диалога добавления.
        /// </summary>
        private AddViewDialogResult _modalAddingViewResult;

        /// <summary>
        /// Имя родительского сервера связи.
        /// </summary>
        private String _parentCommunicationServerName;

        /// <summary>
        /// Конструктор для создания экземпляра класса представления корневой вершины зон посещения.
        /// </summary>
        /// <param name="services">Набор доступных сервисов.</param>
        /// <param name="viewRunParameters">Параметры представления, описанные в строке вида режима запуска.</param>
        public RootVisitZonesTreeNodeViewPresenter(IServiceProvider services, String viewRunParameters)
            : base(services, viewRunParameters)
        {
            // The array is built once per presenter instance and the same instance is returned by
            // GetUsedNodeImages. Its only key is VISIT_ZONE, which has the same text as
            // VISIT_ZONE_FOLDER, so the folder node and the child nodes resolve to this one image.
            _usedNodeImages = new[]
                                  {
                                      new TreeNodeImage
                                          {
                                              // The image is requested for code 2138, the same
                                              // value SystemObjectCode returns, so the folder icon
                                              // and the object code stay in step only while both
                                              // literals match.
                                              Image = GetSystemImageService().GetRasterSystemObjectImage(2138, null),
                                              Key = VISIT_ZONE
                                          }
                                  };
        }

        /// <summary>
        /// Возвращает данные вершины из источника.
        /// </summary>
        /// <returns>Результат операции.</returns>
        public override GetDataFromDatasourceResult GetNodeDataFromDatasource()
        {
            var serviceProvider = Services.GetService<IServerProxy>();
            var visitZoneProxyService = serviceProvider.GetService<IVisitZoneProxyService>();
            var communicationServerService = serviceProvider.GetService<ICommunicationServerProxyService>();

            try
            {
                // The caption prefix for ShowDocumentView is cached here. If this call throws, the
                // field keeps its previous value, which is null on first load, and the document
                // caption then starts with "_".
                _parentCommunicationServerName = communicationServerService.GetById((Int32)View.GetParentNodeId()).Name;

                // This is a root folder node, so Id stays null and the parent server id is stored
                // as ParentIdentity. ChildNodesCount loads the whole zone list only to take its
                // Count.
                NodeData = new TreeNodeData
                               {
                                   Caption = SystemObjectNames.VisitZonePlural,
                                   ChildNodesCount = visitZoneProxyService.GetByCommunicationServerId((Int32)View.GetParentNodeId()).Count,
                                   Id = null,
                                   ParentIdentity = (Int32)View.GetParentNodeId(),
                                   ImageKey = VISIT_ZONE_FOLDER,
                                   ViewType = typeof(IRootVisitZonesTreeNodeView)
                               };

                // The node is only reported as loaded once both server calls have succeeded.
                return GetDataFromDatasourceResult.Success;
            }
            // ReSharper disable RedundantCatchClauseName
            // Предок использует в лог методе имя catch
            catch (Exception ex)
            // ReSharper restore RedundantCatchClauseName
            {
                // Errors are kept in LastException rather than rethrown, and the caller sees only
                // Failure. NodeData then keeps whatever it held before.
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Возвращает признак, что выделенная вершина является вершиной добавления.
        /// </summary>
        /// <returns></returns>
        public override Boolean IsSelectedAddAbleNode()
        {
            // У вершины добавления доступных видов нет, если только команда добавления доступна без ограничения
            if (CurrentOperator.Scope == ObjectVerificationScope.ObjectWithoutVerification)
                // Для всех владельцев
                return true;

            // When the operator's scope requires object verification, the folder does not count as
            // an add target, so the add command is not offered here.
            return false;
        }

        /// <summary>
        /// Отображает модальный вид добавления зоны посещения.
        /// </summary>
        /// <returns>Результат добавления.</returns>
        public override AddViewDialogResult ShowModalAddingView()
        {
            // A new add presenter is created for every call, so no dialog state carries over
            // between additions.
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter = viewPresenterManager.CreatePresenterInstance<IVisitZoneAddViewPresenter>();
            ((IDialogPresenter)presenter).ShowDialog(AddDialogResultCallback, new AddViewParameters
                                                                              {
                                                                                  Id = (Int32)View.GetParentNodeId()
                                                                              });

            // This check relies on ShowDialog being modal and running the callback before it
            // returns. If the callback has not run, the field still holds the result of the
            // previous dialog.
            if (_modalAddingViewResult == AddViewDialogResult.Success)
            {
                // LastAddedRowId changes only on success. AddChildNodeAndSelectIt reads it
                // afterwards to load the new zone.
                LastAddedRowId = presenter.AddedRowId;
            }

            return _modalAddingViewResult;
        }

        /// <summary>
        /// Обработка результата добавления.
        /// </summary>
        /// <param name="result">Результат добавления.</param>
        private void AddDialogResultCallback(Object result)
        {
            // The result comes in as an object and is unboxed directly, so anything other than an
            // AddViewDialogResult throws InvalidCastException here.
            _modalAddingViewResult = (AddViewDialogResult)result;
        }

        /// <summary>
        /// Метод добавления вершины и выделения новой вершины. Последовательно выполняет: подготовку данных, вызов добавления в родительском элементе и вызов 
        /// метода выделения в родительском элементе.
        /// </summary>
        public override void AddChildNodeAndSelectIt()
        {
            // NodeData is overwritten with the new child's data before the base call. The base
            // presumably reads NodeData to insert and select the node, so the order here matters.
            var serviceProvider = Services.GetService<IServerProxy>();
            var visitZoneProxyService = serviceProvider.GetService<IVisitZoneProxyService>();

            try
            {
                // The zone is fetched from the server again rather than taken from the dialog, so
                // the caption reflects what was actually saved.
                var visitZone = visitZoneProxyService.GetById(LastAddedRowId);

                // ChildNodesCount here is 3, while GetChildNodesDataFromDatasource uses 2 for the
                // same node type. A freshly added node and a reloaded node therefore report
                // different child counts.
                NodeData = new TreeNodeData
                               {
                                   Caption = visitZone.Name.PrefixWith(visitZone.ID),
                                   ChildNodesCount = 3,
                                   Id = visitZone.ID,
                                   ImageKey = VISIT_ZONE,
                                   ViewType = typeof(IVisitZoneTreeNodeView)
                               };

                // Any exception from the base method is also caught below and kept only in
                // LastException, so a failed add leaves the tree unchanged without notice.
                base.AddChildNodeAndSelectIt();
            }
            // ReSharper disable RedundantCatchClauseName
            // Предок использует в лог методе имя catch
            catch (Exception ex)
            // ReSharper restore RedundantCatchClauseName
            {
                LastException = ex;
            }
        }

        /// <summary>
        /// Отображает вид дочерних элементов мастер-детайл.
        /// </summary>
        public override void ShowDocumentView()
        {
            // The key is built from the parent server id, for example "SK_5" for server 5. Because
            // of that, each server gets one reusable document view, and the existing presenter is
            // shown instead of a duplicate.
            var viewKey = string.Format("SK_{0}", View.GetParentNodeId());
            var viewPresenterManager = Services.GetService<IViewPresenterManager>();
            var presenter =
                viewPresenterManager.GetPresenterInstance<IVisitZoneMasterDetailsViewPresenter>(viewKey) ??
                viewPresenterManager.CreatePresenterInstance<IVisitZoneMasterDetailsViewPresenter>(viewKey);

            // WithoutIdFilter together with the server id shows every zone of that server. The
            // caption uses the name cached by GetNodeDataFromDatasource.
            presenter.ShowView(ShowMode.Change,
                               new MasterDetailsViewParameters
                                   {
                                       Id = (Int32)View.GetParentNodeId(),
                                       Caption = _parentCommunicationServerName + "_" + SystemObjectNames.VisitZonePlural,
                                       ParametersType = MasterDetailsViewParametersType.WithoutIdFilter
                                   });
        }

        /// <summary>
        /// Возвращает данные дочерних вершин из источника.
        /// </summary>
        /// <returns>Результат операции.</returns>
        public override GetDataFromDatasourceResult GetChildNodesDataFromDatasource()
        {
            var serviceProvider = Services.GetService<IServerProxy>();
            var visitZoneService = serviceProvider.GetService<IVisitZoneProxyService>();

            try
            {
                List<VisitZone> visitZones = visitZoneService.GetByCommunicationServerId((Int32)View.GetParentNodeId()).ToList();
                // PrefixWith puts the id in front of the name, so captions stay distinct even when
                // two zones share a name.
                ChildNodesData = visitZones.ConvertAll(az => new TreeNodeData
                                                                 {
                                                                     Caption = az.Name.PrefixWith(az.ID),
                                                                     ChildNodesCount = 2, // Storages and SubVisitZones
                                                                     Id = az.ID,
                                                                     ImageKey = VISIT_ZONE,
                                                                     ViewType = typeof(IVisitZoneTreeNodeView)
                                                                 })
                                                 .ToArray();
                return GetDataFromDatasourceResult.Success;
            }
            // ReSharper disable RedundantCatchClauseName
            // Предок использует в лог методе имя catch
            catch (Exception ex)
            // ReSharper restore RedundantCatchClauseName
            {
                LastException = ex;
                return GetDataFromDatasourceResult.Failure;
            }
        }

        /// <summary>
        /// Возвращает используемые в вершине дерева изображения.
        /// </summary>
        /// <returns>Используемые изображения.</returns>
        public override TreeNodeImage[] GetUsedNodeImages()
        {
            return _usedNodeImages;
        }

        /// <summary>
        /// Возвращает или задает представление.
        /// </summary>
        public new IRootVisitZonesTreeNodeView View
        {
            get { return (IRootVisitZonesTreeNodeView)base.View; }
            set { base.View = value; }
        }

        /// <summary>
        /// Возвращает данные вершины обновляя представление.
        /// </summary>
        /// <returns>Данные вершины.</returns>
        public TreeNodeData GetNodeData()
        {
            // Goes through the state object so the view is refreshed as well;
            // GetNodeDataWithoutViewUpdate only reloads NodeData.
            CurrentState.UpdateViewFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Возвращает данные вершины без обновления представления.
        /// </summary>
        /// <returns>Данные вершины.</returns>
        public TreeNodeData GetNodeDataWithoutViewUpdate()
        {
            // The load result is ignored. On failure, the previous NodeData, possibly null, is
            // returned.
            GetNodeDataFromDatasource();
            return NodeData;
        }

        /// <summary>
        /// Возвращает код объекта системы. 
        /// </summary>
        public override Int16 SystemObjectCode
        {
            get { return 2138; }
        }

        /// <summary>
        /// Возвращает параметр сортировки дочерних элементов по заголовку.
        /// </summary>
        protected override Boolean SortChildsByCaption
        {
            get
            {
                // The server is queried on every read, so a change to the system sort setting
                // applies without restarting.
                var serviceProvider = Services.GetService<IServerProxy>();
                var systemParametersService = serviceProvider.GetService<ISystemParametersService>();

                SortByField navigationTreeSortByField = systemParametersService.GetNavigationTreeSortByField();
                return navigationTreeSortByField == SortByField.Caption;
            }
        }
    }
}
